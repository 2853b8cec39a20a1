/*
 * Drives an adventure map built from up to ten page controls, each page carrying its own Index.
 * Awake wires every page's callbacks to this manager. Setting PAdventureData hands each stage page
 * to the page field with the matching number. Clicks are then relayed outward through public
 * delegate fields that an owning screen assigns. The PvP, stage and event info dialogs are kept
 * mutually exclusive, and most navigation calls close all three. Navigation methods compare each
 * page's Index with a requested number to choose a state for that page, and a shared region root
 * is tweened to a fixed position and scale per page.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using PririVia;


/// <summary>
/// Every page, dialog and UI field is optional: each use is guarded by its own null check. Handlers
/// shared by all pages tell pages apart by comparing a page's Index with a requested number, or by
/// reading the Index of the GameObject that fired.
/// </summary>
public class UIAdventureViewManager : MonoBehaviour
{
	/// <summary>
	/// The ten page controls, assigned in the scene. InitView fills field NN with the stage page
	/// whose Index is NN. OpenMapByIndex and OnOpenStageMapWithStageList treat the field after a
	/// matching page as that page's successor.
	/// </summary>
	public UIAdventureMapControl mAdventureMap01Control = null;
	public UIAdventureMapControl mAdventureMap02Control = null;
	public UIAdventureMapControl mAdventureMap03Control = null;
	public UIAdventureMapControl mAdventureMap04Control = null;
	public UIAdventureMapControl mAdventureMap05Control = null;
	public UIAdventureMapControl mAdventureMap06Control = null;
	public UIAdventureMapControl mAdventureMap07Control = null;
	public UIAdventureMapControl mAdventureMap08Control = null;
	public UIAdventureMapControl mAdventureMap09Control = null;
	public UIAdventureMapControl mAdventureMap10Control = null;

	/// <summary>
	/// The three info dialogs. Open*InfoDialog activates one of them and hides the other two;
	/// CloseAllInfoDialog hides all three.
	/// </summary>
	public UIPvPInfoDialogControl mUIPvPInfoDialogControl = null;
	public UIStageInfoDialogControl mUIStageInfoDialogControl = null;
	public UIEventInfoDialogControl mUIEventInfoDialogControl = null;

	/// <summary>
	/// Awake places this once at a fixed local position, and nothing else here moves it.
	/// </summary>
	public GameObject mAdventureMapBgObject = null;

	/// <summary>
	/// The transform that OpenMapNNRegion and RestoreOriginalState tween in both position and
	/// scale.
	/// </summary>
	public GameObject mAdventureMapRegionRoot = null;

	/// <summary>
	/// Shown only while the sequence started by OpenNewStageMapAnim runs, and hidden again at its
	/// last step.
	/// </summary>
	public GameObject adventure_map_box_region = null;

	public UILabel mAdventureAllStarCountLabel = null;

	/// <summary>
	/// Resting local position of the region root. Awake applies it immediately, and
	/// RestoreOriginalState tweens back to it. The MapRegionRootPos setter can replace it.
	/// </summary>
	private Vector3 mAdventureMapRegionPos = new Vector3(111,142,-1);
	private UInt32 mAdventureAllStar = UInt32.MinValue;
	/// <summary>
	/// Write-only. Each assignment stores the value and pushes its decimal text to the label when
	/// the label is present.
	/// </summary>
	public UInt32 AdventureAllStar
	{
		set {
			mAdventureAllStar = value;
			if (mAdventureAllStarCountLabel != null) {
				mAdventureAllStarCountLabel.text = mAdventureAllStar.ToString();
			}
		}
	}

	/// <summary>
	/// Length in seconds of every region-root tween, in both the OpenMapNNRegion methods and
	/// RestoreOriginalState.
	/// </summary>
	private float duration = 1f;

	//左当
	private Vector3 mTagMap01Pos = new Vector3(105.2f,191.8f,-1);
	/// <summary>
	/// Every per-page scale is one, so the scale tween in OpenMapNNRegion only returns the root to
	/// unit scale after any other scale change.
	/// </summary>
	private Vector3 mTagMap01Scale = new Vector3(1,1,1);

	//右上角
	private Vector3 mTagMap02Pos = new Vector3(-196.54f,-190.3f,-1);
	private Vector3 mTagMap02Scale = new Vector3(1,1,1);

	//左上角
	private Vector3 mTagMap03Pos = new Vector3(680.8f,-196.2f,-1);
	private Vector3 mTagMap03Scale = new Vector3(1,1,1);

	//左上角 左移
	private Vector3 mTagMap04Pos = new Vector3(972.57f,-196.2f,-1);
	private Vector3 mTagMap04Scale = new Vector3(1,1,1);

	//全部左移
	private Vector3 mTagMap05Pos = new Vector3(972.57f,46.5f,-1);
	private Vector3 mTagMap05Scale = new Vector3(1,1,1);

	//左上
	private Vector3 mTagMap06Pos = new Vector3(535.1f,28.9f,-1);
	private Vector3 mTagMap06Scale = new Vector3(1,1,1);

	//右上
	private Vector3 mTagMap07Pos = new Vector3(190.6f,7.56f,-1);
	private Vector3 mTagMap07Scale = new Vector3(1,1,1);

	//右下
	private Vector3 mTagMap08Pos = new Vector3(190.6f,7.56f,-1);
	/// <summary>
	/// Same vector as mTagMap07Pos, so OpenMap07Region and OpenMap08Region move the root to the
	/// same place.
	/// </summary>
	private Vector3 mTagMap08Scale = new Vector3(1,1,1);

	//中下
	private Vector3 mTagMap09Pos = new Vector3(143.4f,20.5f,-1);
	private Vector3 mTagMap09Scale = new Vector3(1,1,1);

	//左下
	private Vector3 mTagMap10Pos = new Vector3(29.5f,5.1f,-1);
	private Vector3 mTagMap10Scale = new Vector3(1,1,1);

	/// <summary>
	/// Backing text for PStaminaNumber. It stays null until the first assignment.
	/// </summary>
	private string mStaminaNumber = null;
	public UILabel stamina_number = null;
	/// <summary>
	/// The setter stores the string and copies it into the label if one is linked; the getter
	/// returns the stored string even when no label exists.
	/// </summary>
	public string PStaminaNumber{
		get{return mStaminaNumber;}
		set{
			mStaminaNumber = value;
			if(stamina_number != null)
			{
				stamina_number.text = mStaminaNumber;
			}
		}
	}

	private float mStaminaSilder = 0f;
	public UISlider stamina_silder = null;
	/// <summary>
	/// Stored as given and pushed to the NGUI slider, whose value is a fraction from 0 to 1. No
	/// clamping happens here.
	/// </summary>
	public float PStaminaSilder{
		get{return mStaminaSilder;}
		set{
			mStaminaSilder = value;
			if(stamina_silder != null)
			{
				stamina_silder.value = mStaminaSilder;
			}
		}
	}

	PririVia.AdventureData mAdventureData = null;
	/// <summary>
	/// Assigning runs InitView at once, so dialogs close even when null is assigned. Pages keep
	/// their previous data in that case.
	/// </summary>
	public PririVia.AdventureData PAdventureData{
		get{return mAdventureData;}
		set{
			mAdventureData = value;
			InitView();
		}
	}

	/// <summary>
	/// Tween length in seconds for the battle-log slide, kept separate from the region tween
	/// duration.
	/// </summary>
	private float mDuration = 1f;
	/// <summary>
	/// The open and close targets differ in x and also in z (0 versus 1).
	/// </summary>
	private Vector3 mBattleLogOpenPos = new Vector3(46f,8f,0f);
	private Vector3 mBattleLogClosePos = new Vector3(-46.33f,8f,1f);

	private Vector3 mMapRegionRootPos = Vector3.zero;
	/// <summary>
	/// The getter reads the live transform, so it requires mAdventureMapRegionRoot to be assigned.
	/// The setter moves nothing: it only replaces the resting position, and only when the root
	/// exists. The new value takes effect at the next RestoreOriginalState.
	/// </summary>
	public Vector3 MapRegionRootPos{
		get{return mAdventureMapRegionRoot.transform.localPosition;}
		set{
			mMapRegionRootPos = value;
			if(mAdventureMapRegionRoot != null)
			{
				mAdventureMapRegionPos = mMapRegionRootPos;
			}
		}
	}
	void Start()
	{
	}

	/// <summary>
	/// Runs before any Start, so each present page has its handlers before InitView gives it data.
	/// Afterwards the region root and background are snapped to their starting positions.
	/// </summary>
	void Awake()
	{
		if( mAdventureMap01Control != null )
		{
			mAdventureMap01Control._OnRestoreMapPosCallBack = OnRestoreMapPosCallBack;
			mAdventureMap01Control._OnStartMoveMapPosCallBack = OnStartMoveMapPosCallBack;

			mAdventureMap01Control._OnClickPvPItemCallBack = OnClickPvPQuest;
			// Resolves to the four-argument overload, the only one matching the page delegate's
			// shape. That overload passes move as false, so a flag click on a page never starts a
			// map move by itself.
			mAdventureMap01Control._OnClickFlagItemCallBack = OnClickFlagItemCallBack;
			// An empty-area click on any page closes all dialogs and reports this manager's own
			// GameObject outward, not the page's.
			mAdventureMap01Control._CloseAllInfoDialogCallBack = OnClickEmptyRegion;
		}

		if( mAdventureMap02Control != null )
		{
			mAdventureMap02Control._OnRestoreMapPosCallBack = OnRestoreMapPosCallBack;
			mAdventureMap02Control._OnStartMoveMapPosCallBack = OnStartMoveMapPosCallBack;

			mAdventureMap02Control._OnClickPvPItemCallBack = OnClickPvPQuest;
			mAdventureMap02Control._OnClickFlagItemCallBack = OnClickFlagItemCallBack;
			mAdventureMap02Control._CloseAllInfoDialogCallBack = OnClickEmptyRegion;
		}

		if( mAdventureMap03Control != null )
		{
			mAdventureMap03Control._OnRestoreMapPosCallBack = OnRestoreMapPosCallBack;
			mAdventureMap03Control._OnStartMoveMapPosCallBack = OnStartMoveMapPosCallBack;

			mAdventureMap03Control._OnClickPvPItemCallBack = OnClickPvPQuest;
			mAdventureMap03Control._OnClickFlagItemCallBack = OnClickFlagItemCallBack;
			mAdventureMap03Control._CloseAllInfoDialogCallBack = OnClickEmptyRegion;
		}

		if( mAdventureMap04Control != null )
		{
			mAdventureMap04Control._OnRestoreMapPosCallBack = OnRestoreMapPosCallBack;
			mAdventureMap04Control._OnStartMoveMapPosCallBack = OnStartMoveMapPosCallBack;

			mAdventureMap04Control._OnClickPvPItemCallBack = OnClickPvPQuest;
			mAdventureMap04Control._OnClickFlagItemCallBack = OnClickFlagItemCallBack;
			mAdventureMap04Control._CloseAllInfoDialogCallBack = OnClickEmptyRegion;
		}

		if( mAdventureMap05Control != null )
		{
			mAdventureMap05Control._OnRestoreMapPosCallBack = OnRestoreMapPosCallBack;
			mAdventureMap05Control._OnStartMoveMapPosCallBack = OnStartMoveMapPosCallBack;

			mAdventureMap05Control._OnClickPvPItemCallBack = OnClickPvPQuest;
			mAdventureMap05Control._OnClickFlagItemCallBack = OnClickFlagItemCallBack;
			mAdventureMap05Control._CloseAllInfoDialogCallBack = OnClickEmptyRegion;
		}

		if( mAdventureMap06Control != null )
		{
			mAdventureMap06Control._OnRestoreMapPosCallBack = OnRestoreMapPosCallBack;
			mAdventureMap06Control._OnStartMoveMapPosCallBack = OnStartMoveMapPosCallBack;

			mAdventureMap06Control._OnClickPvPItemCallBack = OnClickPvPQuest;
			mAdventureMap06Control._OnClickFlagItemCallBack = OnClickFlagItemCallBack;
			mAdventureMap06Control._CloseAllInfoDialogCallBack = OnClickEmptyRegion;
		}

		if( mAdventureMap07Control != null )
		{
			mAdventureMap07Control._OnRestoreMapPosCallBack = OnRestoreMapPosCallBack;
			mAdventureMap07Control._OnStartMoveMapPosCallBack = OnStartMoveMapPosCallBack;

			mAdventureMap07Control._OnClickPvPItemCallBack = OnClickPvPQuest;
			mAdventureMap07Control._OnClickFlagItemCallBack = OnClickFlagItemCallBack;
			mAdventureMap07Control._CloseAllInfoDialogCallBack = OnClickEmptyRegion;
		}

		if( mAdventureMap08Control != null )
		{
			mAdventureMap08Control._OnRestoreMapPosCallBack = OnRestoreMapPosCallBack;
			mAdventureMap08Control._OnStartMoveMapPosCallBack = OnStartMoveMapPosCallBack;

			mAdventureMap08Control._OnClickPvPItemCallBack = OnClickPvPQuest;
			mAdventureMap08Control._OnClickFlagItemCallBack = OnClickFlagItemCallBack;
			mAdventureMap08Control._CloseAllInfoDialogCallBack = OnClickEmptyRegion;
		}

		if (mAdventureMap09Control != null) {
			mAdventureMap09Control._OnRestoreMapPosCallBack = OnRestoreMapPosCallBack;
			mAdventureMap09Control._OnStartMoveMapPosCallBack = OnStartMoveMapPosCallBack;

			mAdventureMap09Control._OnClickPvPItemCallBack = OnClickPvPQuest;
			mAdventureMap09Control._OnClickFlagItemCallBack = OnClickFlagItemCallBack;
			mAdventureMap09Control._CloseAllInfoDialogCallBack = OnClickEmptyRegion;
		}

		if (mAdventureMap10Control != null) {
			mAdventureMap10Control._OnRestoreMapPosCallBack = OnRestoreMapPosCallBack;
			mAdventureMap10Control._OnStartMoveMapPosCallBack = OnStartMoveMapPosCallBack;

			mAdventureMap10Control._OnClickPvPItemCallBack = OnClickPvPQuest;
			mAdventureMap10Control._OnClickFlagItemCallBack = OnClickFlagItemCallBack;
			mAdventureMap10Control._CloseAllInfoDialogCallBack = OnClickEmptyRegion;
		}

		//region
		if( mAdventureMapRegionRoot != null )
		{
			// Snapping here, rather than tweening, keeps the first RestoreOriginalState a no-op
			// until the root has been moved away.
			mAdventureMapRegionRoot.transform.localPosition = mAdventureMapRegionPos;
		}
		if (mAdventureMapBgObject != null) {
			mAdventureMapBgObject.transform.localPosition = new Vector3(-368.4f,-265.7f,0f);
		}
	}

	void Update()
	{
	}

	/// <summary>
	/// Dialogs are closed before the null check, so they close even when there is no data. A stage
	/// page with Index 1 to 10 goes to the field of the same number, and other indices are skipped.
	/// If two pages share an Index, the later one in the list replaces the earlier one, because
	/// each match reassigns PStagePageData.
	/// </summary>
	void InitView()
	{
		//清空先
		CloseAllInfoDialog();
		if(mAdventureData == null)
		{
			return;
		}
		foreach(PririVia.StagePageData tmpSP in mAdventureData.PStagePageDataList)
		{
			if(tmpSP.Index == 1)
			{
				if( mAdventureMap01Control != null )
				{
					mAdventureMap01Control.PStagePageData = tmpSP;
				}
			}
			else if(tmpSP.Index == 2)
			{
				if( mAdventureMap02Control != null )
				{
					mAdventureMap02Control.PStagePageData = tmpSP;
				}
			}
			else if(tmpSP.Index == 3)
			{
				if( mAdventureMap03Control != null )
				{
					mAdventureMap03Control.PStagePageData = tmpSP;
				}
			}
			else if(tmpSP.Index == 4)
			{
				if( mAdventureMap04Control != null )
				{
					mAdventureMap04Control.PStagePageData = tmpSP;
				}
			}
			else if(tmpSP.Index == 5)
			{
				if( mAdventureMap05Control != null )
				{
					mAdventureMap05Control.PStagePageData = tmpSP;
				}
			}
			else if(tmpSP.Index == 6)
			{
				if(mAdventureMap06Control != null)
				{
					mAdventureMap06Control.PStagePageData = tmpSP;
				}
			}
			else if(tmpSP.Index == 7)
			{
				if(mAdventureMap07Control != null)
				{
					mAdventureMap07Control.PStagePageData = tmpSP;
				}
			}
			else if(tmpSP.Index == 8)
			{
				if(mAdventureMap08Control != null)
				{
					mAdventureMap08Control.PStagePageData = tmpSP;
				}
			}
			else if (tmpSP.Index == 9) {
				if (mAdventureMap09Control != null) {
					mAdventureMap09Control.PStagePageData = tmpSP;
				}
			}
			else if (tmpSP.Index == 10) {
				if (mAdventureMap10Control != null) {
					mAdventureMap10Control.PStagePageData = tmpSP;
				}
			}
		}
	}

	/// <summary>
	/// Each private click forwarder passes the clicked object unchanged to its public delegate when
	/// one is set, and otherwise does nothing.
	/// </summary>
	private void OnClickStageScoutButton(GameObject obj)
	{
		if (_OnClickStageScoutButtonCallBack != null) {
			_OnClickStageScoutButtonCallBack(obj);
		}
	}

	private void OnClickEventScoutButton(GameObject obj)
	{
		if (_OnClickEventScoutButtonCallBack != null) {
			_OnClickEventScoutButtonCallBack(obj);
		}
	}

	private void OnClickPvPScoutButton(GameObject obj)
	{
		if (_OnClickPvPScoutButtonCallBack != null) {
			_OnClickPvPScoutButtonCallBack(obj);
		}
	}

	/// <summary>
	/// Wired to every page's PvP item click in Awake. The owning screen decides what a PvP click
	/// does, for example by calling OpenPvPInfoDialog.
	/// </summary>
	private void OnClickPvPQuest(GameObject go)
	{
		if (_OnClickPvPQuestCallBack != null) {
			_OnClickPvPQuestCallBack(go);
		}
	}

	/// <summary>
	/// The other two dialogs are hidden first, so at most one info dialog is active afterwards. The
	/// PvP dialog is activated before its data is assigned.
	/// </summary>
	public void OpenPvPInfoDialog(PririVia.PvPData pvpData)
	{
		if (mUIStageInfoDialogControl != null) {
			mUIStageInfoDialogControl.gameObject.SetActive(false);
		}
		if (mUIEventInfoDialogControl != null) {
			mUIEventInfoDialogControl.gameObject.SetActive(false);
		}
		if (mUIPvPInfoDialogControl != null) {
			mUIPvPInfoDialogControl.gameObject.SetActive(true);
			mUIPvPInfoDialogControl.PPvPData = pvpData;
		}
	}

	private void OnClickBossQuest(GameObject go)
	{
		if (_OnClickBossQuestCallBack != null) {
			_OnClickBossQuestCallBack(go);
		}
	}
	//點選單一關卡內容
	private void OnClickStageItem(GameObject go)
	{
		if (_OnClickStageItemCallBack != null) {
			_OnClickStageItemCallBack(go);
		}
	}

	private void OnClickStartQuest(GameObject go)
	{
		if (_OnClickStartQuestCallBack != null) {
			_OnClickStartQuestCallBack(go);
		}
	}

	/// <summary>
	/// stageData must not be null. When the stage is not open, the method returns before touching
	/// any dialog, so whatever dialog was showing stays up.
	/// </summary>
	public void OpenStageInfoDialog(PririVia.StageData stageData)
	{
		if (!stageData.StageOpenStage) {
			return;
		}
		if (mUIPvPInfoDialogControl != null) {
			mUIPvPInfoDialogControl.gameObject.SetActive(false);
		}
		if (mUIEventInfoDialogControl != null) {
			mUIEventInfoDialogControl.gameObject.SetActive(false);
		}
		if (mUIStageInfoDialogControl != null) {
			mUIStageInfoDialogControl.gameObject.SetActive(true);
			mUIStageInfoDialogControl.PStageData = stageData;
		}
	}

	private void OnClickEventQuest(GameObject go)
	{
		if (_OnClickEventQuestCallBack != null) {
			_OnClickEventQuestCallBack(go);
		}
	}

	/// <summary>
	/// Mirrors OpenPvPInfoDialog: it hides the PvP and stage dialogs, then activates the event
	/// dialog and assigns its data.
	/// </summary>
	public void OpenEventInfoDialog(PririVia.DefficultyData defficutlyData)
	{
		if (mUIPvPInfoDialogControl != null) {
			mUIPvPInfoDialogControl.gameObject.SetActive(false);
		}
		if (mUIStageInfoDialogControl != null) {
			mUIStageInfoDialogControl.gameObject.SetActive(false);
		}
		if (mUIEventInfoDialogControl != null) {
			mUIEventInfoDialogControl.gameObject.SetActive(true);
			mUIEventInfoDialogControl.PDefficultyData = defficutlyData;
		}
	}
	//關閉各種彈出視窗
	private void OnClickEmptyRegion(GameObject obj)
	{
		CloseAllInfoDialog();
		if (_CloseAllInfoDialogCallBack != null) {
			_CloseAllInfoDialogCallBack(this.gameObject);
		}
	}

	/// <summary>
	/// Each dialog is hidden only through its GameObject, so the data assigned earlier stays on the
	/// dialog until it is overwritten.
	/// </summary>
	public void CloseAllInfoDialog()
	{
		if (mUIPvPInfoDialogControl != null) {
			mUIPvPInfoDialogControl.gameObject.SetActive(false);
		}
		if (mUIStageInfoDialogControl != null) {
			mUIStageInfoDialogControl.gameObject.SetActive(false);
		}
		if (mUIEventInfoDialogControl != null) {
			mUIEventInfoDialogControl.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Kept in a field so the coroutine can read the target page after each yield. Another call to
	/// OpenNewStageMapAnim while the sequence runs overwrites it, and the remaining steps then use
	/// the new value.
	/// </summary>
	int mTagAniIndex = 0;
	/// <summary>
	/// Only index is read. Index 1 or lower does nothing. For index 3, page 2 is activated and
	/// moved at once. After 0.1 s its stage list opens, after another 2 s it closes, after 0.6 s
	/// page 3 is activated and moved, and after 3 s more page 3's stage list opens and the box
	/// region hides, about 5.7 s in all.
	/// </summary>
	public void OpenNewStageMapAnim(bool state, int index, bool openSelected, string stageType)
	{
		mTagAniIndex = index;
		if (mTagAniIndex <= 1) {
			return;
		}
		if (adventure_map_box_region != null) {
			adventure_map_box_region.SetActive (true);
		}
		OpenMapByIndex (mTagAniIndex - 1);
		// Started by name so it can be stopped by the same string, so the string must stay equal
		// to the coroutine's method name.
		StartCoroutine ("OpenNewStagetMap");
	}

	/// <summary>
	/// Every step calls OpenMapStageRegion with stageType "stage". That call also closes the map
	/// controls of all non-matching pages at each step.
	/// </summary>
	IEnumerator OpenNewStagetMap()
	{
		yield return new WaitForSeconds(0.1f);
		OpenMapStageRegion (mTagAniIndex - 1, true);
		Debug.LogError("step 01");
		yield return new WaitForSeconds(2f);
		OpenMapStageRegion (mTagAniIndex - 1, false);
		Debug.LogError("step 02");
		yield return new WaitForSeconds(0.6f);
		OpenMapByIndex(mTagAniIndex);
		Debug.LogError("step 03");
		yield return new WaitForSeconds(3f);
		OpenMapStageRegion (mTagAniIndex, true);
		Debug.LogError("step 04");
		if (adventure_map_box_region != null) {
			adventure_map_box_region.SetActive (false);
		}
	}

	// The page controls' BoolCallBackDelegate has no move argument.
	public void OnClickFlagItemCallBack(bool state, int index, bool openSelected, string stageType)
	{
		OnClickFlagItemCallBack(state, index, openSelected, stageType, false);
	}

	/// <summary>
	/// Index 0 or below does nothing. Every page whose Index differs gets its region activity set
	/// to the opposite of state. The matching page is touched only when openSelected is true: it
	/// opens the list named by stageType ("pvp", "stage" or "event"), and it starts moving when
	/// move is true, even for an unknown type. Example: state true, index 3, openSelected true,
	/// "stage": every other page gets false and page 3 opens its stage list.
	/// </summary>
	public void OnClickFlagItemCallBack(bool state, int index, bool openSelected, string stageType, bool move = false)
	{
		if(index <= 0)
		{
			return;
		}
		if(mAdventureMap01Control != null && mAdventureMap01Control.Index != index)
		{
			// The same as !state: selecting one page with state true switches the others' regions
			// off.
			mAdventureMap01Control.SetStateMapRegionActivity(state?false:true);
		}
		else if(openSelected && mAdventureMap01Control != null && mAdventureMap01Control.Index == index)
		{
			if(stageType == "pvp")
			{
				mAdventureMap01Control.OpenPvPList(true);
			}
			else if(stageType == "stage")
			{
				mAdventureMap01Control.OpenStageList(true);
			}
			else if(stageType == "event")
			{
				mAdventureMap01Control.OpenEventList(true);
			}
			if(move)
			{
				mAdventureMap01Control.StartMoveMapPosition();
			}
		}

		if(mAdventureMap02Control != null && mAdventureMap02Control.Index != index)
		{
			mAdventureMap02Control.SetStateMapRegionActivity(state?false:true);
		}
		else if(openSelected && mAdventureMap02Control != null && mAdventureMap02Control.Index == index)
		{
			if(stageType == "pvp")
			{
				mAdventureMap02Control.OpenPvPList(true);
			}
			else if(stageType == "stage")
			{
				mAdventureMap02Control.OpenStageList(true);
			}
			else if(stageType == "event")
			{
				mAdventureMap02Control.OpenEventList(true);
			}
			if(move)
			{
				mAdventureMap02Control.StartMoveMapPosition();
			}
		}

		if(mAdventureMap03Control != null &&  mAdventureMap03Control.Index != index)
		{
			mAdventureMap03Control.SetStateMapRegionActivity(state?false:true);
		}
		else if(openSelected && mAdventureMap03Control != null && mAdventureMap03Control.Index == index)
		{
			if(stageType == "pvp")
			{
				mAdventureMap03Control.OpenPvPList(true);
			}
			else if(stageType == "stage")
			{
				mAdventureMap03Control.OpenStageList(true);
			}
			else if(stageType == "event")
			{
				mAdventureMap03Control.OpenEventList(true);
			}
			if(move)
			{
				mAdventureMap03Control.StartMoveMapPosition();
			}
		}

		if(mAdventureMap04Control != null &&  mAdventureMap04Control.Index != index)
		{
			mAdventureMap04Control.SetStateMapRegionActivity(state?false:true);
		}
		else if(openSelected && mAdventureMap04Control != null && mAdventureMap04Control.Index == index)
		{
			if(stageType == "pvp")
			{
				mAdventureMap04Control.OpenPvPList(true);
			}
			else if(stageType == "stage")
			{
				mAdventureMap04Control.OpenStageList(true);
			}
			else if(stageType == "event")
			{
				mAdventureMap04Control.OpenEventList(true);
			}
			if(move)
			{
				mAdventureMap04Control.StartMoveMapPosition();
			}
		}

		if(mAdventureMap05Control != null &&  mAdventureMap05Control.Index != index)
		{
			mAdventureMap05Control.SetStateMapRegionActivity(state?false:true);
		}
		else if(openSelected && mAdventureMap05Control != null && mAdventureMap05Control.Index == index)
		{
			if(stageType == "pvp")
			{
				mAdventureMap05Control.OpenPvPList(true);
			}
			else if(stageType == "stage")
			{
				mAdventureMap05Control.OpenStageList(true);
			}
			else if(stageType == "event")
			{
				mAdventureMap05Control.OpenEventList(true);
			}
			if(move)
			{
				mAdventureMap05Control.StartMoveMapPosition();
			}
		}

		if(mAdventureMap06Control != null && mAdventureMap06Control.Index != index)
		{
			mAdventureMap06Control.SetStateMapRegionActivity(state?false:true);
		}
		else if(openSelected && mAdventureMap06Control != null && mAdventureMap06Control.Index == index)
		{
			if(stageType == "pvp")
			{
				mAdventureMap06Control.OpenPvPList(true);
			}
			else if(stageType == "stage")
			{
				mAdventureMap06Control.OpenStageList(true);
			}
			else if(stageType == "event")
			{
				mAdventureMap06Control.OpenEventList(true);
			}
			if(move)
			{
				mAdventureMap06Control.StartMoveMapPosition();
			}
		}

		if(mAdventureMap07Control != null && mAdventureMap07Control.Index != index)
		{
			mAdventureMap07Control.SetStateMapRegionActivity(state?false:true);
		}
		else if(openSelected && mAdventureMap07Control != null && mAdventureMap07Control.Index == index)
		{
			if(stageType == "pvp")
			{
				mAdventureMap07Control.OpenPvPList(true);
			}
			else if(stageType == "stage")
			{
				mAdventureMap07Control.OpenStageList(true);
			}
			else if(stageType == "event")
			{
				mAdventureMap07Control.OpenEventList(true);
			}
			if(move)
			{
				mAdventureMap07Control.StartMoveMapPosition();
			}
		}

		if(mAdventureMap08Control != null && mAdventureMap08Control.Index != index)
		{
			mAdventureMap08Control.SetStateMapRegionActivity(state?false:true);
		}
		else if(openSelected && mAdventureMap08Control != null && mAdventureMap08Control.Index == index)
		{
			if(stageType == "pvp")
			{
				mAdventureMap08Control.OpenPvPList(true);
			}
			else if(stageType == "stage")
			{
				mAdventureMap08Control.OpenStageList(true);
			}
			else if(stageType == "event")
			{
				mAdventureMap08Control.OpenEventList(true);
			}
			if(move)
			{
				mAdventureMap08Control.StartMoveMapPosition();
			}
		}

		if (mAdventureMap09Control != null && mAdventureMap09Control.Index != index) {
			mAdventureMap09Control.SetStateMapRegionActivity(state?false:true);
		}
		else if(openSelected && mAdventureMap09Control != null && mAdventureMap09Control.Index == index)
		{
			if(stageType == "pvp")
			{
				mAdventureMap09Control.OpenPvPList(true);
			}
			else if(stageType == "stage")
			{
				mAdventureMap09Control.OpenStageList(true);
			}
			else if(stageType == "event")
			{
				mAdventureMap09Control.OpenEventList(true);
			}
			if(move)
			{
				mAdventureMap09Control.StartMoveMapPosition();
			}
		}

		if(mAdventureMap10Control != null && mAdventureMap10Control.Index != index)
		{
			mAdventureMap10Control.SetStateMapRegionActivity(state?false:true);
		}
		else if(openSelected && mAdventureMap10Control != null && mAdventureMap10Control.Index == index)
		{
			if(stageType == "pvp")
			{
				mAdventureMap10Control.OpenPvPList(true);
			}
			else if(stageType == "stage")
			{
				mAdventureMap10Control.OpenStageList(true);
			}
			else if(stageType == "event")
			{
				mAdventureMap10Control.OpenEventList(true);
			}
			if(move)
			{
				mAdventureMap10Control.StartMoveMapPosition();
			}
		}
		// Runs after all pages are updated. The outward callback gets the original four arguments,
		// but not move.
		CloseAllInfoDialog();
		if (_OnClickFlagItemCallBack != null) {
			_OnClickFlagItemCallBack(state, index, openSelected, stageType);
		}
	}

	/// <summary>
	/// Pages are walked from 10 down to 1. The page whose Index matches opens or closes the list
	/// for stageType according to openState. Every other present page has its map control closed,
	/// even when stageType matches no list. Unlike the other navigation calls, this one closes no
	/// dialog and raises no callback.
	/// </summary>
	public void OpenMapStageRegion(int index, bool openState, string stageType = "stage")
	{
		if(index <= 0)
		{
			return;
		}

		if(mAdventureMap10Control != null && mAdventureMap10Control.Index == index)
		{
			if(stageType == "pvp")
			{
				mAdventureMap10Control.OpenPvPList(openState);
			}
			else if(stageType == "event")
			{
				mAdventureMap10Control.OpenEventList(openState);
			}
			else if(stageType == "stage")
			{
				mAdventureMap10Control.OpenStageList(openState);
			}
		}
		else if(mAdventureMap10Control != null)
		{
			mAdventureMap10Control.CloseMapControl();
		}
		if(mAdventureMap09Control != null && mAdventureMap09Control.Index == index)
		{
			if(stageType == "pvp")
			{
				mAdventureMap09Control.OpenPvPList(openState);
			}
			else if(stageType == "event")
			{
				mAdventureMap09Control.OpenEventList(openState);
			}
			else if(stageType == "stage")
			{
				mAdventureMap09Control.OpenStageList(openState);
			}
		}
		else if(mAdventureMap09Control != null)
		{
			mAdventureMap09Control.CloseMapControl();
		}
		if(mAdventureMap08Control != null && mAdventureMap08Control.Index == index)
		{
			if(stageType == "pvp")
			{
				mAdventureMap08Control.OpenPvPList(openState);
			}
			else if (stageType == "event") {
				mAdventureMap08Control.OpenEventList(openState);
			}
			else if(stageType == "stage")
			{
				mAdventureMap08Control.OpenStageList(openState);
			}
		}
		else if(mAdventureMap08Control != null)
		{
			mAdventureMap08Control.CloseMapControl();
		}
		if(mAdventureMap07Control != null && mAdventureMap07Control.Index == index)
		{
			
			if (stageType == "pvp") {
				mAdventureMap07Control.OpenPvPList(openState);
			} 
			else if (stageType == "event") {
				mAdventureMap07Control.OpenEventList(openState);
			}
			else if (stageType == "stage") {
				mAdventureMap07Control.OpenStageList(openState);
			}
		}
		else if(mAdventureMap07Control != null)
		{
			mAdventureMap07Control.CloseMapControl();
		}
		if(mAdventureMap06Control != null && mAdventureMap06Control.Index == index)
		{
			
			if (stageType == "pvp") {
				mAdventureMap06Control.OpenPvPList(openState);
			} 
			else if (stageType == "event") {
				mAdventureMap06Control.OpenEventList(openState);
			}
			else if (stageType == "stage") {
				mAdventureMap06Control.OpenStageList(openState);
			}
		}
		else if(mAdventureMap06Control != null)
		{
			mAdventureMap06Control.CloseMapControl();
		}
		if(mAdventureMap05Control != null  && mAdventureMap05Control.Index == index)
		{
			if (stageType == "pvp") {
				mAdventureMap05Control.OpenPvPList(openState);
			} 
			else if (stageType == "event") {
				mAdventureMap05Control.OpenEventList(openState);
			}
			else if (stageType == "stage") {
				mAdventureMap05Control.OpenStageList(openState);
			}
		}
		else if(mAdventureMap05Control != null)
		{
			mAdventureMap05Control.CloseMapControl();
		}
		if(mAdventureMap04Control != null && mAdventureMap04Control.Index == index)
		{
			if (stageType == "pvp") {
				mAdventureMap04Control.OpenPvPList(openState);
			} 
			else if (stageType == "event") {
				mAdventureMap04Control.OpenEventList(openState);
			}
			else if (stageType == "stage") {
				mAdventureMap04Control.OpenStageList(openState);
			}
		}
		else if(mAdventureMap04Control != null)
		{
			mAdventureMap04Control.CloseMapControl();
		}
		if(mAdventureMap03Control != null &&  mAdventureMap03Control.Index == index)
		{
			if (stageType == "pvp") {
				mAdventureMap03Control.OpenPvPList(openState);
			} 
			else if (stageType == "event") {
				mAdventureMap03Control.OpenEventList(openState);
			}
			else if (stageType == "stage") {
				mAdventureMap03Control.OpenStageList(openState);
			}
		}
		else if(mAdventureMap03Control != null)
		{
			mAdventureMap03Control.CloseMapControl();
		}
		if(mAdventureMap02Control != null && mAdventureMap02Control.Index == index)
		{
			if (stageType == "pvp") {
				mAdventureMap02Control.OpenPvPList(openState);
			} 
			else if (stageType == "event") {
				mAdventureMap02Control.OpenEventList(openState);
			}
			else if (stageType == "stage") {
				mAdventureMap02Control.OpenStageList(openState);
			}
		}
		else if(mAdventureMap02Control != null)
		{
			mAdventureMap02Control.CloseMapControl();
		}

		if(mAdventureMap01Control != null  && mAdventureMap01Control.Index == index)
		{
			if (stageType == "pvp") {
				mAdventureMap01Control.OpenPvPList(openState);
			} 
			else if (stageType == "event") {
				mAdventureMap01Control.OpenEventList(openState);
			}
			else if (stageType == "stage") {
				mAdventureMap01Control.OpenStageList(openState);
			}
		}
		else if(mAdventureMap01Control != null)
		{
			mAdventureMap01Control.CloseMapControl();
		}
	}

	/// <summary>
	/// Index 0 or below does nothing. Pages below the index get state 1, and pages above it get
	/// state 3. The matching page gets state 1 and starts moving, and the next field's page gets
	/// state 2. Pages are handled from 10 down, so page n+1 first receives 3 from its own block and
	/// then 2 from page n. Example: index 4 gives pages 1–3 state 1, page 4 state 1 and a move,
	/// page 5 state 2, and pages 6–10 state 3.
	/// </summary>
	public void OpenMapByIndex(int index)
	{
		if(index <= 0)
		{
			return;
		}
		if(mAdventureMap10Control != null && mAdventureMap10Control.Index < index)
		{
			mAdventureMap10Control.SetInactivityState(1);
		}
		else if(mAdventureMap10Control != null && mAdventureMap10Control.Index == index)
		{
			mAdventureMap10Control.SetInactivityState(1);
			mAdventureMap10Control.StartMoveMapPosition();
		}
		else if(mAdventureMap10Control != null && mAdventureMap10Control.Index > index)
		{
			mAdventureMap10Control.SetInactivityState(3);
		}

		if(mAdventureMap09Control != null && mAdventureMap09Control.Index < index)
		{
			mAdventureMap09Control.SetInactivityState(1);
		}
		else if(mAdventureMap09Control != null && mAdventureMap09Control.Index == index)
		{
			mAdventureMap09Control.SetInactivityState(1);
			mAdventureMap09Control.StartMoveMapPosition();
			// Only the page-09 branch checks the next field for null. The lower branches
			// dereference their successor field directly, so those successor pages must be
			// assigned.
			if(mAdventureMap10Control != null)
			{
				mAdventureMap10Control.SetInactivityState(2);
			}
		}
		else if(mAdventureMap09Control != null && mAdventureMap09Control.Index > index)
		{
			mAdventureMap09Control.SetInactivityState(3);
		}

		if(mAdventureMap08Control != null && mAdventureMap08Control.Index < index)
		{
			mAdventureMap08Control.SetInactivityState(1);
		}
		else if(mAdventureMap08Control != null && mAdventureMap08Control.Index == index)
		{
			mAdventureMap08Control.SetInactivityState(1);
			mAdventureMap08Control.StartMoveMapPosition();
			mAdventureMap09Control.SetInactivityState(2);
		}
		else if(mAdventureMap08Control != null && mAdventureMap08Control.Index > index)
		{
			mAdventureMap08Control.SetInactivityState(3);
		}

		if(mAdventureMap07Control != null && mAdventureMap07Control.Index < index)
		{
			mAdventureMap07Control.SetInactivityState(1);
		}
		else if(mAdventureMap07Control != null && mAdventureMap07Control.Index == index)
		{
			mAdventureMap07Control.SetInactivityState(1);
			mAdventureMap07Control.StartMoveMapPosition();
			mAdventureMap08Control.SetInactivityState(2);
		}
		else if(mAdventureMap07Control != null && mAdventureMap07Control.Index > index)
		{
			mAdventureMap07Control.SetInactivityState(3);
		}

		if(mAdventureMap06Control != null && mAdventureMap06Control.Index < index)
		{
			mAdventureMap06Control.SetInactivityState(1);
		}
		else if(mAdventureMap06Control != null && mAdventureMap06Control.Index == index)
		{
			mAdventureMap06Control.SetInactivityState(1);
			mAdventureMap06Control.StartMoveMapPosition();
			mAdventureMap07Control.SetInactivityState(2);
		}
		else if(mAdventureMap06Control != null && mAdventureMap06Control.Index > index)
		{
			mAdventureMap06Control.SetInactivityState(3);
		}

		if(mAdventureMap05Control != null && mAdventureMap05Control.Index < index)
		{
			mAdventureMap05Control.SetInactivityState(1);
		}
		else if(mAdventureMap05Control != null && mAdventureMap05Control.Index == index)
		{
			mAdventureMap05Control.SetInactivityState(1);
			mAdventureMap05Control.StartMoveMapPosition();
			mAdventureMap06Control.SetInactivityState(2);
		}
		else if(mAdventureMap05Control != null && mAdventureMap05Control.Index > index)
		{
			mAdventureMap05Control.SetInactivityState(3);
		}

		if(mAdventureMap04Control != null && mAdventureMap04Control.Index < index)
		{
			mAdventureMap04Control.SetInactivityState(1);
		}
		else if(mAdventureMap04Control != null && mAdventureMap04Control.Index == index)
		{
			mAdventureMap04Control.SetInactivityState(1);
			mAdventureMap04Control.StartMoveMapPosition();
			mAdventureMap05Control.SetInactivityState(2);
		}
		else if(mAdventureMap04Control != null && mAdventureMap04Control.Index > index)
		{
			mAdventureMap04Control.SetInactivityState(3);
		}

		if(mAdventureMap03Control != null && mAdventureMap03Control.Index < index)
		{
			mAdventureMap03Control.SetInactivityState(1);
		}
		else if(mAdventureMap03Control != null && mAdventureMap03Control.Index == index)
		{
			mAdventureMap03Control.SetInactivityState(1);
			mAdventureMap03Control.StartMoveMapPosition();
			mAdventureMap04Control.SetInactivityState(2);
		}
		else if(mAdventureMap03Control != null && mAdventureMap03Control.Index > index)
		{
			mAdventureMap03Control.SetInactivityState(3);
		}

		if(mAdventureMap02Control != null && mAdventureMap02Control.Index < index)
		{
			mAdventureMap02Control.SetInactivityState(1);
		}
		else if(mAdventureMap02Control != null && mAdventureMap02Control.Index == index)
		{
			mAdventureMap02Control.SetInactivityState(1);
			mAdventureMap02Control.StartMoveMapPosition();
			mAdventureMap03Control.SetInactivityState(2);
		}
		else if(mAdventureMap02Control != null && mAdventureMap02Control.Index > index)
		{
			mAdventureMap02Control.SetInactivityState(3);
		}


		if(mAdventureMap01Control != null && mAdventureMap01Control.Index < index)
		{
			mAdventureMap01Control.SetInactivityState(1);
		}
		else if(mAdventureMap01Control != null && mAdventureMap01Control.Index == index)
		{
			mAdventureMap01Control.SetInactivityState(1);
			mAdventureMap01Control.StartMoveMapPosition();
			mAdventureMap02Control.SetInactivityState(2);
		}
		else if(mAdventureMap01Control != null && mAdventureMap01Control.Index > index)
		{
			mAdventureMap01Control.SetInactivityState(3);
		}
		// After the page states are set, all dialogs close and the owner is told twice: once as a
		// close-all and once as a flag click reporting the page as opened with its stage list.
		CloseAllInfoDialog();
		if (_CloseAllInfoDialogCallBack != null) {
			_CloseAllInfoDialogCallBack(this.gameObject);
		}
		if (_OnClickFlagItemCallBack != null) {
			_OnClickFlagItemCallBack(true, index, true, "stage");
		}
	}

	/// <summary>
	/// Follows the same Index comparison and state rules as OpenMapByIndex, including state 2 on
	/// the following field's page and the same closing callbacks. The one difference is that the
	/// matching page calls OpenStageListWithMove(true) instead of only StartMoveMapPosition.
	/// </summary>
	public void OnOpenStageMapWithStageList(int index)
	{
		if(index <= 0)
		{
			return;
		}

		if(mAdventureMap10Control != null && mAdventureMap10Control.Index < index)
		{
			mAdventureMap10Control.SetInactivityState(1);
		}
		else if(mAdventureMap10Control != null && mAdventureMap10Control.Index == index)
		{
			mAdventureMap10Control.SetInactivityState(1);
			mAdventureMap10Control.OpenStageListWithMove(true);
		}
		else if(mAdventureMap10Control != null && mAdventureMap10Control.Index > index)
		{
			mAdventureMap10Control.SetInactivityState(3);
		}

		if(mAdventureMap09Control != null && mAdventureMap09Control.Index < index)
		{
			mAdventureMap09Control.SetInactivityState(1);
		}
		else if(mAdventureMap09Control != null && mAdventureMap09Control.Index == index)
		{
			mAdventureMap09Control.SetInactivityState(1);
			mAdventureMap09Control.OpenStageListWithMove(true);
			if(mAdventureMap10Control != null)
			{
				mAdventureMap10Control.SetInactivityState(2);
			}
		}
		else if(mAdventureMap09Control != null && mAdventureMap09Control.Index > index)
		{
			mAdventureMap09Control.SetInactivityState(3);
		}

		if(mAdventureMap08Control != null && mAdventureMap08Control.Index < index)
		{
			mAdventureMap08Control.SetInactivityState(1);
		}
		else if(mAdventureMap08Control != null && mAdventureMap08Control.Index == index)
		{
			mAdventureMap08Control.SetInactivityState(1);
			mAdventureMap08Control.OpenStageListWithMove(true);
			mAdventureMap09Control.SetInactivityState(2);
		}
		else if(mAdventureMap08Control != null && mAdventureMap08Control.Index > index)
		{
			mAdventureMap08Control.SetInactivityState(3);
		}

		if(mAdventureMap07Control != null && mAdventureMap07Control.Index < index)
		{
			mAdventureMap07Control.SetInactivityState(1);
		}
		else if(mAdventureMap07Control != null && mAdventureMap07Control.Index == index)
		{
			mAdventureMap07Control.SetInactivityState(1);
			mAdventureMap07Control.OpenStageListWithMove(true);
			mAdventureMap08Control.SetInactivityState(2);
		}
		else if(mAdventureMap07Control != null && mAdventureMap07Control.Index > index)
		{
			mAdventureMap07Control.SetInactivityState(3);
		}

		if(mAdventureMap06Control != null && mAdventureMap06Control.Index < index)
		{
			mAdventureMap06Control.SetInactivityState(1);
		}
		else if(mAdventureMap06Control != null && mAdventureMap06Control.Index == index)
		{
			mAdventureMap06Control.SetInactivityState(1);
			mAdventureMap06Control.OpenStageListWithMove(true);
			mAdventureMap07Control.SetInactivityState(2);
		}
		else if(mAdventureMap06Control != null && mAdventureMap06Control.Index > index)
		{
			mAdventureMap06Control.SetInactivityState(3);
		}

		if(mAdventureMap05Control != null && mAdventureMap05Control.Index < index)
		{
			mAdventureMap05Control.SetInactivityState(1);
		}
		else if(mAdventureMap05Control != null && mAdventureMap05Control.Index == index)
		{
			mAdventureMap05Control.SetInactivityState(1);
			mAdventureMap05Control.OpenStageListWithMove(true);
			mAdventureMap06Control.SetInactivityState(2);
		}
		else if(mAdventureMap05Control != null && mAdventureMap05Control.Index > index)
		{
			mAdventureMap05Control.SetInactivityState(3);
		}

		if(mAdventureMap04Control != null && mAdventureMap04Control.Index < index)
		{
			mAdventureMap04Control.SetInactivityState(1);
		}
		else if(mAdventureMap04Control != null && mAdventureMap04Control.Index == index)
		{
			mAdventureMap04Control.SetInactivityState(1);
			mAdventureMap04Control.OpenStageListWithMove(true);
			mAdventureMap05Control.SetInactivityState(2);
		}
		else if(mAdventureMap04Control != null && mAdventureMap04Control.Index > index)
		{
			mAdventureMap04Control.SetInactivityState(3);
		}

		if(mAdventureMap03Control != null && mAdventureMap03Control.Index < index)
		{
			mAdventureMap03Control.SetInactivityState(1);
		}
		else if(mAdventureMap03Control != null && mAdventureMap03Control.Index == index)
		{
			mAdventureMap03Control.SetInactivityState(1);
			mAdventureMap03Control.OpenStageListWithMove(true);
			mAdventureMap04Control.SetInactivityState(2);
		}
		else if(mAdventureMap03Control != null && mAdventureMap03Control.Index > index)
		{
			mAdventureMap03Control.SetInactivityState(3);
		}

		if(mAdventureMap02Control != null && mAdventureMap02Control.Index < index)
		{
			mAdventureMap02Control.SetInactivityState(1);
		}
		else if(mAdventureMap02Control != null && mAdventureMap02Control.Index == index)
		{
			mAdventureMap02Control.SetInactivityState(1);
			mAdventureMap02Control.OpenStageListWithMove(true);
			mAdventureMap03Control.SetInactivityState(2);
		}
		else if(mAdventureMap02Control != null && mAdventureMap02Control.Index > index)
		{
			mAdventureMap02Control.SetInactivityState(3);
		}


		if(mAdventureMap01Control != null && mAdventureMap01Control.Index < index)
		{
			mAdventureMap01Control.SetInactivityState(1);
		}
		else if(mAdventureMap01Control != null && mAdventureMap01Control.Index == index)
		{
			mAdventureMap01Control.SetInactivityState(1);
			mAdventureMap01Control.OpenStageListWithMove(true);
			mAdventureMap02Control.SetInactivityState(2);
		}
		else if(mAdventureMap01Control != null && mAdventureMap01Control.Index > index)
		{
			mAdventureMap01Control.SetInactivityState(3);
		}
		CloseAllInfoDialog();
		if (_CloseAllInfoDialogCallBack != null) {
			_CloseAllInfoDialogCallBack(this.gameObject);
		}
		if (_OnClickFlagItemCallBack != null) {
			_OnClickFlagItemCallBack(true, index, true, "stage");
		}
	}


	/// <summary>
	/// Raised by the flag handler with the caller's arguments, and by both page-opening methods
	/// with (true, index, true, "stage").
	/// </summary>
	public delegate void BoolCallBackDelegate(bool state, int index, bool openSelected, string stageType);
	public BoolCallBackDelegate _OnClickFlagItemCallBack = null;

	/// <summary>
	/// Public single-slot listeners that the owning screen fills. A null field silently drops its
	/// event.
	/// </summary>
	public delegate void ObjectCallBackDelegate(GameObject go);
	public ObjectCallBackDelegate _OnClickStageScoutButtonCallBack = null; //偵査
	public ObjectCallBackDelegate _OnClickEventScoutButtonCallBack = null; //偵査
	public ObjectCallBackDelegate _OnClickPvPScoutButtonCallBack = null; //偵査
	public ObjectCallBackDelegate _OnClickPvPQuestCallBack = null; //PVP挑戰
	public ObjectCallBackDelegate _OnClickBossQuestCallBack = null; //Boss戰
	public ObjectCallBackDelegate _OnClickStageItemCallBack = null; //一般關卡
	public ObjectCallBackDelegate _OnClickStartQuestCallBack = null; //開啟關卡
	public ObjectCallBackDelegate _OnClickEventQuestCallBack = null; //活動關卡

	/// <summary>
	/// Raised by OnClickEmptyRegion and by both page-opening methods, always with this manager's
	/// GameObject as the argument.
	/// </summary>
	public ObjectCallBackDelegate _CloseAllInfoDialogCallBack = null; //關閉所有彈出的資訊視窗



	/// <summary>
	/// Restore requests from pages have no effect here. The region root returns to its resting spot
	/// only through RestoreOriginalState.
	/// </summary>
	private void OnRestoreMapPosCallBack(GameObject obj)
	{
	}

	/// <summary>
	/// Finds the UIAdventureMapControl on the sender and tweens the region root to the target for
	/// its Index. A null sender, a sender without that component, or an Index outside 1–10 leaves
	/// the root where it is.
	/// </summary>
	private void OnStartMoveMapPosCallBack(GameObject obj)
	{
		UIAdventureMapControl adventureMapControl = null;
		if(obj != null)
		{
			adventureMapControl = obj.GetComponent<UIAdventureMapControl>();
			if(adventureMapControl != null)
			{
				int tmpIndex = adventureMapControl.Index;
				if(tmpIndex == 1)
				{
					OpenMap01Region();
				}
				else if(tmpIndex == 2)
				{
					OpenMap02Region();
				}
				else if(tmpIndex == 3)
				{
					OpenMap03Region();
				}
				else if(tmpIndex == 4)
				{
					OpenMap04Region();
				}
				else if(tmpIndex == 5)
				{
					OpenMap05Region();
				}
				else if(tmpIndex == 6)
				{
					OpenMap06Region();
				}
				else if(tmpIndex == 7)
				{
					OpenMap07Region();
				}
				else if(tmpIndex == 8)
				{
					OpenMap08Region();
				}
				else if(tmpIndex == 9)
				{
					OpenMap09Region();
				}
				else if(tmpIndex == 10)
				{
					OpenMap10Region();
				}
			}
		}
	}
	
	/// <summary>
	/// The ten OpenMapNNRegion methods differ only in their target fields. The UI camera is fetched
	/// only to gate the tween. NGUI's Begin starts each tween from the root's current value, so a
	/// call made mid-tween continues from wherever the root is.
	/// </summary>
	public void OpenMap01Region()
	{
		UICamera tmpCamera = UIManager.Instance.UMCamera;
		if(tmpCamera != null && mAdventureMapRegionRoot != null)
		{
			// Position and scale tweens run together over the same duration with linear easing, so
			// they finish at the same moment.
			TweenPosition tp = TweenPosition.Begin(mAdventureMapRegionRoot, duration, mTagMap01Pos);
			tp.method = UITweener.Method.Linear;
			
			TweenScale ts = TweenScale.Begin(mAdventureMapRegionRoot, duration, mTagMap01Scale);
			ts.method = UITweener.Method.Linear;
		}
	}

	public void OpenMap02Region()
	{
		UICamera tmpCamera = UIManager.Instance.UMCamera;
		if(tmpCamera != null && mAdventureMapRegionRoot != null)
		{
			TweenPosition tp = TweenPosition.Begin(mAdventureMapRegionRoot, duration, mTagMap02Pos);
			tp.method = UITweener.Method.Linear;
			
			TweenScale ts = TweenScale.Begin(mAdventureMapRegionRoot, duration, mTagMap02Scale);
			ts.method = UITweener.Method.Linear;
		}
	}
	
	public void OpenMap03Region()
	{
		UICamera tmpCamera = UIManager.Instance.UMCamera;
		if(tmpCamera != null && mAdventureMapRegionRoot != null)
		{
			TweenPosition tp = TweenPosition.Begin(mAdventureMapRegionRoot, duration, mTagMap03Pos);
			tp.method = UITweener.Method.Linear;
			
			TweenScale ts = TweenScale.Begin(mAdventureMapRegionRoot, duration, mTagMap03Scale);
			ts.method = UITweener.Method.Linear;
		}
	}

	public void OpenMap04Region()
	{
		UICamera tmpCamera = UIManager.Instance.UMCamera;
		if(tmpCamera != null && mAdventureMapRegionRoot != null)
		{
			TweenPosition tp = TweenPosition.Begin(mAdventureMapRegionRoot, duration, mTagMap04Pos);
			tp.method = UITweener.Method.Linear;
			
			TweenScale ts = TweenScale.Begin(mAdventureMapRegionRoot, duration, mTagMap04Scale);
			ts.method = UITweener.Method.Linear;
		}
	}
	
	public void OpenMap05Region()
	{
		UICamera tmpCamera = UIManager.Instance.UMCamera;
		if(tmpCamera != null && mAdventureMapRegionRoot != null)
		{
			TweenPosition tp = TweenPosition.Begin(mAdventureMapRegionRoot, duration, mTagMap05Pos);
			tp.method = UITweener.Method.Linear;

			TweenScale ts = TweenScale.Begin(mAdventureMapRegionRoot, duration, mTagMap05Scale);
			ts.method = UITweener.Method.Linear;
		}
	}
	
	public void OpenMap06Region()
	{
		UICamera tmpCamera = UIManager.Instance.UMCamera;
		if(tmpCamera != null && mAdventureMapRegionRoot != null)
		{
			TweenPosition tp = TweenPosition.Begin(mAdventureMapRegionRoot, duration, mTagMap06Pos);
			tp.method = UITweener.Method.Linear;
			
			TweenScale ts = TweenScale.Begin(mAdventureMapRegionRoot, duration, mTagMap06Scale);
			ts.method = UITweener.Method.Linear;
		}
	}

	public void OpenMap07Region()
	{
		UICamera tmpCamera = UIManager.Instance.UMCamera;
		if(tmpCamera != null && mAdventureMapRegionRoot != null)
		{
			TweenPosition tp = TweenPosition.Begin(mAdventureMapRegionRoot, duration, mTagMap07Pos);
			tp.method = UITweener.Method.Linear;
			
			TweenScale ts = TweenScale.Begin(mAdventureMapRegionRoot, duration, mTagMap07Scale);
			ts.method = UITweener.Method.Linear;
		}
	}

	/// <summary>
	/// Uses the same target vector as OpenMap07Region, so pages 7 and 8 frame the region
	/// identically.
	/// </summary>
	public void OpenMap08Region()
	{
		UICamera tmpCamera = UIManager.Instance.UMCamera;
		if (tmpCamera != null && mAdventureMapRegionRoot != null) {
			TweenPosition tp = TweenPosition.Begin (mAdventureMapRegionRoot, duration, mTagMap08Pos);
			tp.method = UITweener.Method.Linear;
			
			TweenScale ts = TweenScale.Begin (mAdventureMapRegionRoot, duration, mTagMap08Scale);
			ts.method = UITweener.Method.Linear;
		}
	}

	public void OpenMap09Region()
	{
		UICamera tmpCamera = UIManager.Instance.UMCamera;
		if (tmpCamera != null && mAdventureMapRegionRoot != null) {
			TweenPosition tp = TweenPosition.Begin (mAdventureMapRegionRoot, duration, mTagMap09Pos);
			tp.method = UITweener.Method.Linear;
			
			TweenScale ts = TweenScale.Begin (mAdventureMapRegionRoot, duration, mTagMap09Scale);
			ts.method = UITweener.Method.Linear;
		}
	}

	public void OpenMap10Region()
	{
		UICamera tmpCamera = UIManager.Instance.UMCamera;
		if (tmpCamera != null && mAdventureMapRegionRoot != null) {
			TweenPosition tp = TweenPosition.Begin (mAdventureMapRegionRoot, duration, mTagMap10Pos);
			tp.method = UITweener.Method.Linear;
			
			TweenScale ts = TweenScale.Begin (mAdventureMapRegionRoot, duration, mTagMap10Scale);
			ts.method = UITweener.Method.Linear;
		}
	}

	/// <summary>
	/// Undoes any OpenMapNNRegion by tweening back to mAdventureMapRegionPos at unit scale. If the
	/// MapRegionRootPos setter ran earlier, the target is that newer position.
	/// </summary>
	public void RestoreOriginalState()
	{
		UICamera tmpCamera = UIManager.Instance.UMCamera;
		if (tmpCamera != null && mAdventureMapRegionRoot != null) {
			Vector3 tmpScale = Vector3.one;
			TweenPosition tp = TweenPosition.Begin (mAdventureMapRegionRoot, duration, mAdventureMapRegionPos);
			tp.method = UITweener.Method.Linear;
			
			TweenScale ts = TweenScale.Begin (mAdventureMapRegionRoot, duration, tmpScale);
			ts.method = UITweener.Method.Linear;
		}
	}

	/// <summary>
	/// The three button forwarders follow the same null-checked pattern as the click forwarders
	/// above.
	/// </summary>
	private void ClickAddStaminaButton(GameObject obj)
	{
		if (_ClickAddStaminaButtonCallBack != null) {
			_ClickAddStaminaButtonCallBack(obj);
		}
	}

	private void ClickBackButton(GameObject obj)
	{
		if (_ClickBackButtonCallBack != null) {
			_ClickBackButtonCallBack(obj);
		}
	}

	private void ClickFlagButton(GameObject obj)
	{
		if (_ClickFlagButtonCallBack != null) {
			_ClickFlagButtonCallBack(obj);
		}
	}

	/// <summary>
	/// Listeners for the stamina, back and flag buttons, filled by the owner. Each is invoked with
	/// the clicked GameObject.
	/// </summary>
	public ObjectCallBackDelegate _ClickAddStaminaButtonCallBack = null;
	public ObjectCallBackDelegate _ClickBackButtonCallBack = null;
	public ObjectCallBackDelegate _ClickFlagButtonCallBack = null;

	private void OnClickBattleLogButton(GameObject obj)
	{
		if (_OnClickBattleLogButtonCallBack != null) {
			_OnClickBattleLogButtonCallBack(obj);
		}
	}

	/// <summary>
	/// Slid between the two battle-log positions. Both methods return early when it is missing.
	/// </summary>
	public GameObject mBattleLogView = null;
	/// <summary>
	/// A new call during a running slide starts from the view's current position, so alternating
	/// open and close calls reverse smoothly.
	/// </summary>
	public void OpenBattleLogView()
	{
		if (mBattleLogView == null) {
			return;
		}
		TweenPosition tp = TweenPosition.Begin(mBattleLogView, mDuration, mBattleLogOpenPos);
		tp.method = UITweener.Method.Linear;
	}

	public void CloseBattleLogView()
	{
		if (mBattleLogView == null) {
			return;
		}
		// The close position also shifts z from 0 to 1, and that shift is tweened along with x.
		TweenPosition tp = TweenPosition.Begin(mBattleLogView, mDuration, mBattleLogClosePos);
		tp.method = UITweener.Method.Linear;
	}

	/// <summary>
	/// Receives the battle-log button's GameObject. Opening or closing the view is left to the
	/// listener, through OpenBattleLogView and CloseBattleLogView.
	/// </summary>
	public ObjectCallBackDelegate _OnClickBattleLogButtonCallBack = null;
}

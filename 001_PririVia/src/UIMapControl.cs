/*
 * Controls one region of the adventure map, which shows either its stage view or its event view.
 * Assigning PStagePageData sets the title and picks the active or inactive land texture from the
 * lock state and campaign id. It may also queue an automatic click on the owning
 * UIAdventrueControl, then passes the difficulty list on, which sets the event title. The three
 * selection methods switch between stage selected, event selected and nothing shown.
 */
using UnityEngine;
using System.Collections.Generic;
#region script comment
//----------------------------------------------
// Description : Script Actor
// 描述：UIMapControl
//			//**********每个地图区域的控制类
//----------------------------------------------
#endregion script comment end
#region call the namespace
#endregion call the namespace end
public class UIMapControl:MonoBehaviour
{
	//object variable
	public GameObject event_land_region;
	public GameObject stage_land_region;

	public UITexture event_land_Texture;
	public UITexture event_land_selected_Texture;
	public UITexture stage_land_Texture;
	public UITexture stage_land_selected_Texture;
	
	public UILabel event_title_Label;
	public UILabel stage_title_Label;
	public GameObject stage_title_region;
	public GameObject event_title_region;
	
    public BoxCollider stage_land_region_box;
    public BoxCollider event_land_region_box;

    /// <summary>
    /// Owner set by UIAdventrueControl.InitView. It must be assigned before PStagePageData whenever
    /// the page is selected, because that setter calls back into it.
    /// </summary>
    public UIAdventrueControl mAdventrueControl = null;
    private PririVia.StagePageData mStagePageData;
    public PririVia.StagePageData PStagePageData
    {
        get
        {
            return mStagePageData;
        }
        set
        {
            mStagePageData = value;
            if (mStagePageData != null)
            {
                if (stage_title_Label != null)
                {
                    stage_title_Label.text = mStagePageData.PCampaignName;
                }

                if (mStagePageData.StagePageUnLock)
                {
                    // An unlocked page gets the active texture only when its campaign id is below
                    // 7 or the debug cheat flag is on. For example, an unlocked page with id 7
                    // still shows the inactive texture.
                    if (PririVia.RoleModel.Sington().debugInGameCheats || mStagePageData.PCampaingnId < 7)
                        SetMapActivityState(true);
                    else
                        SetMapActivityState(false);

                    if (mStagePageData.PStagePageSelected)
                    {
                        // A page marked selected queues a simulated click on this region 0.1 s
                        // later, which scrolls the map to it.
                        mAdventrueControl.DelayForOnClickStageItem(0.1f, this.gameObject);
                    }
                }
                else
                {
                    SetMapActivityState(false);
                }

                PDefficultyDataList = mStagePageData.PDefficultyDataList;
            }
        }
    }
    private PririVia.StageData mStageData;
    public PririVia.StageData PStageData
    {
        get
        {
            return mStageData;
        }
        set
        {
            mStageData = value;
            if (mStageData != null && stage_title_Label != null)
            {
                stage_title_Label.text = mStageData.Name;
            }
        }
    }

	private List<PririVia.DefficultyData> mDefficultyDataList;
    public List<PririVia.DefficultyData> PDefficultyDataList
    {
        get
        {
            return mDefficultyDataList;
        }
        set
        {
            mDefficultyDataList = value;
            if (mDefficultyDataList != null && event_title_Label != null)
            {
                string tagString = string.Empty;
                // The event title depends on the GameObject's name: map_index01_region gets the
                // localized EVENT_LIST_1_NAME string, map_index05_region gets fixed English text,
                // and any other region gets an empty title.
                if(this.gameObject.name == "map_index01_region")
                    tagString = PririVia.StringManager.Sington().GetString("EVENT_LIST_1_NAME");
                else if (this.gameObject.name == "map_index05_region")
                    tagString = "Special Events";
                event_title_Label.text = tagString;
            }
        }
    }
    #region mono
    void Awake()
    {
        // Starts with titles and selection textures hidden.
        OnCloseAllInfoDialog();
    }
	void Start()
	{
		
	}

	
	// Update is called once per frame
	void Update()
	{
		
	}
    #endregion


	/// <summary>
	/// Base name of the land texture. The inactive variant is this name with inactivity appended,
	/// and the adventure control also matches regions by this name.
	/// </summary>
	public string mStageLandTextureName = string.Empty;
    private void SetMapActivityState(bool state) 
    {
        // Does nothing without a land texture; otherwise it loads the chosen texture through the
        // resource manager's bundle path for that name.
        if(stage_land_Texture == null)
            return;

        string activityTextName = mStageLandTextureName;
        string inactivityTextName = mStageLandTextureName+"inactivity";

        if (state)
        {
            UIManager.Instance.SetItemIcon(FireEngine.FireResMgr.Sington().GetBundleFileFullPathByName(activityTextName), stage_land_Texture, false);
        }
        else
        {	
            UIManager.Instance.SetItemIcon(FireEngine.FireResMgr.Sington().GetBundleFileFullPathByName(inactivityTextName), stage_land_Texture, false);
        }
    }

    #region 改变页面选中状态
    /// <summary>
    /// Shows the stage title and stage highlight and hides the event ones. OnEventSelectedAtNow is
    /// the mirror image, and OnCloseAllInfoDialog hides all four.
    /// </summary>
    public void OnStageSelectedAtNow()
    {
        if (stage_title_region != null)
        {
            stage_title_region.SetActive(true);
        }
        if (event_title_region != null)
        {
            event_title_region.SetActive(false);
        }
        if (event_land_selected_Texture != null)
        {
            event_land_selected_Texture.gameObject.SetActive(false);
        }
        if (stage_land_selected_Texture != null)
        {
            stage_land_selected_Texture.gameObject.SetActive(true);
        }
    }
    public void OnEventSelectedAtNow()
    {
        if (stage_title_region != null)
        {
            stage_title_region.SetActive(false);
        }
        if (event_title_region != null)
        {
            event_title_region.SetActive(true);
        }
        if (event_land_selected_Texture != null)
        {
            event_land_selected_Texture.gameObject.SetActive(true);
        }
        if (stage_land_selected_Texture != null)
        {
            stage_land_selected_Texture.gameObject.SetActive(false);
        }
    }
    public void OnCloseAllInfoDialog()
    {
        if (stage_title_region != null)
        {
            stage_title_region.SetActive(false);
        }
        if (event_title_region != null)
        {
            event_title_region.SetActive(false);
        }
        if (event_land_selected_Texture != null)
        {
            event_land_selected_Texture.gameObject.SetActive(false);
        }
        if (stage_land_selected_Texture != null)
        {
            stage_land_selected_Texture.gameObject.SetActive(false);
        }
    }
    #endregion
}

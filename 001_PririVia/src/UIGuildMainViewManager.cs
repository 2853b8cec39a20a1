/*
 * Drives a guild summary screen. On Start it fills the fixed heading labels from localized
 * strings. The PGuildObject setter writes the guild's name, member count, description text and sea
 * area into their labels. InitMemberList hands a copy of the member list to a LoopListManager,
 * which builds the rows. The button handlers forward clicks to the two delegates set by the owner,
 * and every label reference is optional, a missing one simply being skipped.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


public class UIGuildMainViewManager : MonoBehaviour {
    /// <summary>
    /// Set by the owner; OnClickJoinButton invokes it with this screen's GameObject.
    /// </summary>
    public PririVia.ObjDelegate mJoinGuildCallBack;
    /// <summary>
    /// Set by the owner; OnClickBackButton invokes it with the clicked button's GameObject.
    /// </summary>
    public PririVia.ObjDelegate mBackCallBack;

    public LoopListManager mLoopListManager = null;

    public UILabel mGuildTitleLabel = null;
    public UILabel mBackButtonLabel = null;
    public UILabel mJoinButtonLabel = null;
    public UILabel mSeaAreaLabel = null;

    public UILabel mGuildNameTitleLabel = null;//军团名称
    public UILabel mGuildNameLabel = null;
    public UILabel mGuildMemberTitleLabel = null;//军团人数
    public UILabel mGuildMemberLabel = null;
    public UILabel mGuildDesTitleLabel = null;//军团宣言
    public UILabel mGuildDesLabel = null;

	public UILabel mMemberNameTitleLabel = null;//玩家姓名
    public UILabel mMemberTitleTitleLabel = null;//职位
    public UILabel mMemberRankTitleLabel = null;//指挥官等级
    public UILabel mMemberClassTitleLabel = null;//拥有军舰
    public UILabel mMemberLevelTitleLabel = null;//拥有军舰等级
	public UILabel mMemberReputationLabel = null;//荣誉点

    GuildObject mGuildObject = null;
    /// <summary>
    /// Assigning a guild refreshes its labels at once; assigning null stores null but leaves the
    /// previous text on screen.
    /// </summary>
    public GuildObject PGuildObject
    {
        set
        {
            mGuildObject = value;
            if(mGuildObject != null)
            {
                // Goes through the SeaArea setter so the sea-area label is rebuilt as well.
                this.SeaArea = mGuildObject.mSeaArea;
                if (mGuildNameLabel != null)
                {
                    mGuildNameLabel.text = mGuildObject.mName;
                }
                if(mGuildMemberLabel != null)
                {
                    // Shows current over maximum members, e.g. 12 and 30 give "12/30".
                    mGuildMemberLabel.text = mGuildObject.mMember.ToString() + '/' + mGuildObject.mTopMember.ToString();
                }
                if(mGuildDesLabel != null)
                {
                    mGuildDesLabel.text = mGuildObject.mDes;
                }
            }
        }

        get
        {
            return mGuildObject;
        }
    }
    // Use this for initialization
    void Start() {
        InitView();
    }

    // Update is called once per frame
    void Update() {

    }

    /// <summary>
    /// Touches only heading labels, none of which the PGuildObject setter writes, so it does not
    /// matter whether Start runs before or after guild data is assigned.
    /// </summary>
    private void InitView()
    {
       
        if (mGuildTitleLabel != null)
        {
            string text = PririVia.StringManager.Sington().GetString("UI_GUILD_MAIN_TITLE_NAME");
            mGuildTitleLabel.text =  text;
        }

        if (mBackButtonLabel != null)
        {
            string text = PririVia.StringManager.Sington().GetString("UI_GUILD_MAIN_BACK_BUTTON_NAME");
            mBackButtonLabel.text =  text;
        }

        if (mGuildNameTitleLabel != null)
        {
            string text = PririVia.StringManager.Sington().GetString("UI_GUILD_MAIN_GUILD_NAME_NAME");
            mGuildNameTitleLabel.text = text;
        }

        if (mGuildMemberTitleLabel != null)
        {
            string text = PririVia.StringManager.Sington().GetString("UI_GUILD_MAIN_GUILD_MEMBER_NAME");
            mGuildMemberTitleLabel.text = text;
        }

        if (mGuildDesTitleLabel != null)
        {
            string text = PririVia.StringManager.Sington().GetString("UI_GUILD_MAIN_GUILD_DESCRIPTION_NAME");
            mGuildDesTitleLabel.text = text;
        }
        
        if(mMemberNameTitleLabel != null)
        {
            string text = PririVia.StringManager.Sington().GetString("UI_GUILD_MAIN_MEMBER_NAME_NAME");
            mMemberNameTitleLabel.text = text;
        }

        if(mMemberTitleTitleLabel != null)
        {
            string text = PririVia.StringManager.Sington().GetString("UI_GUILD_MAIN_MEMBER_TITLE_NAME");
            mMemberTitleTitleLabel.text = text;
        }

        if(mMemberRankTitleLabel != null)
        {
            string text = PririVia.StringManager.Sington().GetString("UI_GUILD_MAIN_MEMBER_RANK_NAME");
            mMemberRankTitleLabel.text = text;
        }

        if(mMemberClassTitleLabel != null)
        {
            string text = PririVia.StringManager.Sington().GetString("UI_GUILD_MAIN_MEMBER_CLASS_NAME");
            mMemberClassTitleLabel.text = text;
        }

        if(mMemberLevelTitleLabel != null)
        {
            string text = PririVia.StringManager.Sington().GetString("UI_GUILD_MAIN_MEMBER_LEVEL_NAME");
            mMemberLevelTitleLabel.text = text;
        }

        if(mMemberReputationLabel != null)
        {
            string text = PririVia.StringManager.Sington().GetString("UI_GUILD_MAIN_MEMBER_REPUTATION_NAME");
            mMemberReputationLabel.text = text;
        }
    }


    /// <summary>
    /// This screen's own copy of the members last passed to InitMemberList, separate from the
    /// caller's list.
    /// </summary>
    private List<UserObject> mUserList = new List<UserObject>();
    public void InitMemberList(List<UserObject> users)
    {
        // Clearing first makes each call replace the previous members rather than append to them.
        mUserList.Clear();
        foreach (UserObject o in users)
        {
            mUserList.Add(o);
        }

        if(mLoopListManager != null)
        {
            // ShowLoopList takes an ArrayList, so the typed list is copied into one.
            ArrayList tempList = new ArrayList();
            tempList.AddRange(mUserList);
            // Centering is switched off for this list before it is shown, whereas the login
            // screen's role list switches it on.
            mLoopListManager.mCanGoCenter = false;
            mLoopListManager.ShowLoopList(tempList, false,1);
        }
    }
    string mSeaArea = string.Empty;
    public string SeaArea
    {
        set
        {
            mSeaArea = value;
            if(mSeaAreaLabel != null)
            {
                // The template's "{0}" is replaced by the area text, e.g. a template "Area {0}"
                // with "North" gives "Area North"; the label is only rebuilt when the label
                // exists, but the value is always stored.
                string str = PririVia.StringManager.Sington().GetString("ui_sea_area_name");
                str = str.Replace("{0}" ,mSeaArea);
                mSeaAreaLabel.text = str;
            }
        }
        get
        {
            return mSeaArea;
        }
    }

    void OnClickBackButton(GameObject go)
    {
        if(mBackCallBack != null)
        {
            mBackCallBack(go);
        }
    }

    /// <summary>
    /// Passes this screen's GameObject to the callback, not the clicked button that arrives in go.
    /// </summary>
    void OnClickJoinButton(GameObject go)
    {
        if(mJoinGuildCallBack != null)
        {
            mJoinGuildCallBack(this.gameObject);
        }
    }
}

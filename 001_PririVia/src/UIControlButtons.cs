/*
 * Fills a panel's button and title labels with localized text when the component wakes, and
 * switches between a left and a right bottom button bar. InitView runs once from Awake; it looks
 * up one string key per label and skips any label left unassigned. OnClickButton reads the clicked
 * object's name. Two flags let only the button for the hidden bar act. That button hides the other
 * bar and grows its own bar from almost zero width to full size.
 */
using UnityEngine;
using System.Collections.Generic;
public class UIControlButtons : MonoBehaviour {
    public GameObject bottomLeftButtonsBar;
    public GameObject bottomRightButtonsBar;
    /// <summary>
    /// Whether a click on the left button may switch bars; starting false means the left button is
    /// ignored until the right one has been used once.
    /// </summary>
    private bool tagCurrLeftClickState = false;
    /// <summary>
    /// Mirror of the left flag; starting true lets the first right-button click switch bars. Both
    /// branches of OnClickButton set the two flags to opposite values, so they are never equal.
    /// </summary>
    private bool tagCurrRightClickState = true;

    public List<GameObject> mTopButtonList = new List<GameObject>();

    public List<GameObject> mBottomButtonList = new List<GameObject>();


    //控制按钮文本标题  
    public UILabel mRankTitleLabel;
    public UILabel mZenTitleLabel;
    public UILabel mGoldTitleLabel;

    public UILabel mResearchButtonLabel;
    public UILabel mFigureheadButtonLabel;
    public UILabel mEnhanceButtonLabel;
    public UILabel mAchievemenButtonLabel;
    public UILabel mGuildButtonLabel;

    public UILabel mFleetButtonLabel;
    public UILabel mNextStageButtLabel;
    public UILabel mFriendsButtonLabel;
    public UILabel mSkillButtonLabel;
    public UILabel mUGCButtonLabel;
    public UILabel mAttackButtonLabel;
    public UILabel mDefenceButtonLabel;
    public UILabel mMergeButtonLabel;
    public GameObject mNextStateButton;

    // Use this for initialization
    void Awake()
    {
        // Labels are filled in Awake, so the text is already in place before this object's Start
        // runs.
        InitView();
    }
	
	void Start () {
     
    }

    private void InitView()
    {
        // Each block below follows the same pattern: an unassigned label is skipped, otherwise its
        // text comes from the StringManager singleton under a fixed key. The next-stage label uses
        // the key ui_stages_name and the skill label uses ui_skilltree_name.
        if(mRankTitleLabel != null)
        {
            string _Content = PririVia.StringManager.Sington().GetString("ui_role_rank_name");
            mRankTitleLabel.text = _Content;
           
        }
        if (mZenTitleLabel != null)
        {
            string _Content = PririVia.StringManager.Sington().GetString("ui_role_zen_name");
            mZenTitleLabel.text = _Content;

        }
        if (mGoldTitleLabel != null)
        {
            string _Content = PririVia.StringManager.Sington().GetString("ui_role_gold_name");
            mGoldTitleLabel.text = _Content;

        }
        if (mResearchButtonLabel != null)
        {
            string _Content = PririVia.StringManager.Sington().GetString("ui_research_name");
            mResearchButtonLabel.text = _Content;

        }
        if (mFigureheadButtonLabel != null) 
        {
            string _Content = PririVia.StringManager.Sington().GetString("ui_figurehead_name");
            mFigureheadButtonLabel.text = _Content;

        }
        if (mEnhanceButtonLabel != null)
        {
            string _Content = PririVia.StringManager.Sington().GetString("ui_enhance_name");
            mEnhanceButtonLabel.text = _Content;

        }
        if (mAchievemenButtonLabel != null)
        {
            string _Content = PririVia.StringManager.Sington().GetString("ui_achievemen_name");
            mAchievemenButtonLabel.text = _Content;

        }
        if (mGuildButtonLabel != null)
        {
            string _Content = PririVia.StringManager.Sington().GetString("ui_guild_name");
            mGuildButtonLabel.text = _Content;

        }
        if (mFleetButtonLabel != null)
        {
            string _Content = PririVia.StringManager.Sington().GetString("ui_fleet_name");
            mFleetButtonLabel.text = _Content;

        }
        if (mNextStageButtLabel != null)
        {
            string _Content = PririVia.StringManager.Sington().GetString("ui_stages_name");
            mNextStageButtLabel.text = _Content;

        }
        if (mFriendsButtonLabel != null)
        {
            string _Content = PririVia.StringManager.Sington().GetString("ui_friends_name");
            mFriendsButtonLabel.text = _Content;

        }
        if (mSkillButtonLabel != null)
        {
            string _Content = PririVia.StringManager.Sington().GetString("ui_skilltree_name");
            mSkillButtonLabel.text = _Content;

        }
        if (mUGCButtonLabel != null)
        {
            string _Content = PririVia.StringManager.Sington().GetString("ui_ugc_name");
            mUGCButtonLabel.text = _Content;

        }
        if (mAttackButtonLabel != null)
        {
            string _Content = PririVia.StringManager.Sington().GetString("ui_attack_name");
            mAttackButtonLabel.text = _Content;

        }
        if (mDefenceButtonLabel != null)
        {
            string _Content = PririVia.StringManager.Sington().GetString("ui_defence_name");
            mDefenceButtonLabel.text = _Content;

        }
        if (mMergeButtonLabel != null)
        {
            string _Content = PririVia.StringManager.Sington().GetString("ui_merge_name");
            mMergeButtonLabel.text = _Content;

        }
    }

    /// <summary>
    /// The branch is chosen by the clicked object's name, so renaming either button object stops
    /// the switch from working. A click on the button for the bar already shown matches neither
    /// branch and does nothing.
    /// </summary>
    void OnClickButton(GameObject obj)
    {
        if (obj.name == "bottom_left_button" && tagCurrLeftClickState)
        {
			if(bottomRightButtonsBar != null)
			{
            	bottomRightButtonsBar.SetActive(false);
			}
            if (bottomLeftButtonsBar != null)
            {
                bottomLeftButtonsBar.SetActive(true);
				// The bar is squashed to 1% width before the tween so it visibly expands; without
				// this reset, a later opening would start from the full scale left by the previous
				// tween and show no animation.
				bottomLeftButtonsBar.transform.localScale = new Vector3(0.01f, 1, 1);
				// TweenScale.Begin animates from the current scale to Vector3.one over 1 second.
				TweenScale.Begin(bottomLeftButtonsBar, 1f, Vector3.one);
            }

            // The flags change even when a bar reference is null, so the left/right alternation
            // holds whichever bars are assigned.
            tagCurrLeftClickState = false;
            tagCurrRightClickState = true;
        }
        else if (obj.name == "bottom_right_button" && tagCurrRightClickState)
        {
            if (bottomLeftButtonsBar != null)
            {
                bottomLeftButtonsBar.SetActive(false);
            }
            if (bottomRightButtonsBar != null)
            {
                bottomRightButtonsBar.SetActive(true);
				// Same squash-then-grow animation as the left bar, applied to the right bar.
				bottomRightButtonsBar.transform.localScale = new Vector3(0.01f, 1, 1);
				TweenScale.Begin(bottomRightButtonsBar, 1f, Vector3.one);
            }

            tagCurrLeftClickState = true;
            tagCurrRightClickState = false;
        }
    }
    
}

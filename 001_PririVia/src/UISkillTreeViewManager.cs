/*
 * Fills the skill tree screen's fixed captions from StringManager string keys when the object
 * wakes. Doing this in Awake sets the text before any Start call runs.
 */
using UnityEngine;
using PririVia;


public class UISkillTreeViewManager : MonoBehaviour {
	public UILabel mBackButtomLable;
	public UILabel mSwitchClassButtonLabel;
	public UILabel mStreeSkillTitleLabel;
	public UILabel mSkillPointsLabel;
	public UILabel mRoleRankTitleLabel;
	public UILabel mRoleLevelTitleLabel;
	public UILabel mActivateButtonLabel;
	public UILabel mLevelUpButtonLabel;
	// Use this for initialization
	void Awake () {
		InitView();
	}
	void Start () {
		
	}
	void InitView()
	{
		// Each caption looks up its own key; a label left unassigned is skipped and the rest are
		// still filled.
		if(mBackButtomLable != null)
		{
			string back = StringManager.Sington().GetString("ui_tree_back_name");
			mBackButtomLable.text = back;
		}
		if(mSwitchClassButtonLabel != null)
		{
			string switchclass = StringManager.Sington().GetString("ui_tree_switch_class_name");
			mSwitchClassButtonLabel.text = switchclass;
		}
		if(mStreeSkillTitleLabel != null)
		{
			string title = StringManager.Sington().GetString("ui_tree_content_name");
			mStreeSkillTitleLabel.text = title;
		}
		if(mSkillPointsLabel != null)
		{
			string points = StringManager.Sington().GetString("ui_points_name");
			mSkillPointsLabel.text = points;
		}
		if(mRoleRankTitleLabel != null)
		{
			string rank = StringManager.Sington().GetString("ui_tree_rank_name");
			mRoleRankTitleLabel.text = rank;
		}
		if(mRoleLevelTitleLabel != null)
		{
			string level = StringManager.Sington().GetString("ui_tree_lv_name");
			mRoleLevelTitleLabel.text = level;
		}
		if(mLevelUpButtonLabel != null)
		{
			string levelupbutton = StringManager.Sington().GetString("ui_tree_level_up_name");
			mLevelUpButtonLabel.text = levelupbutton;
		}
		if(mActivateButtonLabel != null)
		{
			string activatebutton = StringManager.Sington().GetString("ui_tree_activate_name");
			mActivateButtonLabel.text = activatebutton;
		}
	}
	// Update is called once per frame
	void Update () {
		
	}
	
}

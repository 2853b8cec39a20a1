/// <summary>
/// @ Description :UICreateRoleViewManager 创建角色
/// </summary>
using UnityEngine;
using PririVia;

/// <summary>
/// Fills the role-creation screen's button, title and confirm-dialog labels with localised strings
/// from StringManager. This is done once, in Awake.
/// </summary>
public class UICreateRoleViewManager : MonoBehaviour
{
    public UILabel mBackButtomLable;
    public UILabel mCreateButtonLabel;
    public UILabel mCrateRoleTitleLabel;
    public UILabel mConfirmInfoLabel;
    public UILabel mConfirmTitleLabel;
    public UILabel mCancelButtonLabel;
    public UILabel mYesButtonLabel;
    public UILabel mCreateRoleTitleLabel;
    public UILabel mCreateRoleInfoLabel;
    public UILabel mCreateRoleNameLabel;
    public UILabel mCreateRoleRandLabel;
    public UILabel mCreateRoleYesLabel;

    /// <summary>
    /// The text is set in Awake, so the labels already hold their strings before any Start runs.
    /// </summary>
    void Awake()
    {
        InitView();
    }
	// Use this for initialization
	void Start () 
    {

	}

    /// <summary>
    /// Each label is optional, and an unassigned one is simply skipped. Every field has its own
    /// string key. The two similar title fields are separate: mCrateRoleTitleLabel takes the role
    /// content key, while mCreateRoleTitleLabel takes the name title key, so changing one key does
    /// not affect the other.
    /// </summary>
    void InitView()
    {
        if (null != mBackButtomLable)
        {
            string tempString = StringManager.Sington().GetString("ui_create_role_back_name");
            mBackButtomLable.text = tempString;
        }

        if (null != mCreateButtonLabel)
        {
            string tempString = StringManager.Sington().GetString("ui_create_role_create_name");
            mCreateButtonLabel.text = tempString;
        }

        if (null != mCrateRoleTitleLabel)
        {
            string tempString = StringManager.Sington().GetString("ui_create_role_content_name");
            mCrateRoleTitleLabel.text = tempString;
        }

        if (null != mConfirmInfoLabel)
        {
            string tempString = StringManager.Sington().GetString("ui_confirm_content_name");
            mConfirmInfoLabel.text = tempString;
        }

        if (null != mConfirmTitleLabel)
        {
            string tempString = StringManager.Sington().GetString("ui_confirm_name");
            mConfirmTitleLabel.text = tempString;
        }
        
        if (null != mCancelButtonLabel)
        {
            string tempString = StringManager.Sington().GetString("ui_confirm_cancel_name");
            mCancelButtonLabel.text = tempString;
        }

        if (null != mYesButtonLabel)
        {
            string tempString = StringManager.Sington().GetString("ui_confirm_yes_name");
            mYesButtonLabel.text = tempString;
        }

        if (null != mCreateRoleTitleLabel)
        {
            string tempString = StringManager.Sington().GetString("ui_name_title_name");
            mCreateRoleTitleLabel.text = tempString;
        }

        if (null != mCreateRoleInfoLabel)
        {
            string tempString = StringManager.Sington().GetString("ui_name_content_name");
            mCreateRoleInfoLabel.text = tempString;
        }

        if (null != mCreateRoleNameLabel)
        {
            string tempString = StringManager.Sington().GetString("ui_name_input_name");
            mCreateRoleNameLabel.text = tempString;
        }

        if (null != mCreateRoleRandLabel)
        {
            string tempString = StringManager.Sington().GetString("ui_name_random_name");
            mCreateRoleRandLabel.text = tempString;
        }

        if (null != mCreateRoleYesLabel)
        {
            string tempString = StringManager.Sington().GetString("ui_name_yes_name");
            mCreateRoleYesLabel.text = tempString;
        }
    }

	// Update is called once per frame
	void Update () 
    {

	}
}

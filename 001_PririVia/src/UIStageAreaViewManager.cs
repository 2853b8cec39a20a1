/*
 * Fills the back button, go button and title labels with localized strings from StringManager.
 * This runs in Awake, so the text is set before any Start runs. The title has its "{0}"
 * placeholder replaced with "1".
 */
using System;
using System.Text;
using UnityEngine;




public class UIStageAreaViewManager : MonoBehaviour  {


    public UILabel mBackButtonLabel;
    public UILabel mGoButtonLabel;
    public UILabel mStageAreaTitleLabel;

    void Awake()
    {
        InitView();
    }

    // Start is called once before the first execution of Update after the MonoBehaviour is created
    void Start () {
	
	}


    private void InitView()
    {
        if (null != mBackButtonLabel)
        {
            string backButton = PririVia.StringManager.Sington().GetString("ui_stage_back_name");
            mBackButtonLabel.text = backButton;
        }

        if (null != mGoButtonLabel)
        {
            string goButton = PririVia.StringManager.Sington().GetString("ui_stage_go_name");
            mGoButtonLabel.text = goButton;
        }

        if (null != mStageAreaTitleLabel)
        {
            string stageTitle = PririVia.StringManager.Sington().GetString("ui_stage_content_name");
            // A plain text replacement rather than string.Format, so a string without "{0}" is
            // left unchanged.
            stageTitle = stageTitle.Replace("{0}","1");
            mStageAreaTitleLabel.text = stageTitle;
        }
    }

	// Update is called once per frame
	void Update () {
	
	}

    
    
}

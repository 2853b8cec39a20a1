/*
 * Runs the login screen. Awake localizes button captions, shows the screen-resolution preset
 * labels only in the Windows standalone player, and destroys a leftover "UIGameLoadView" object.
 * Start restores saved settings from PlayerPrefs and fills the saved-role list. Roles live in one
 * PlayerPrefs string, "USERIDLIST"; UpdateRoleList parses it into PlayerData entries for the
 * LoopListManager, and OnClickRemoveRoleListButton rewrites it without the chosen user. Clicking a
 * role copies its user ID into the input that UserID reads, while the toggle and server buttons
 * only forward to delegates set by the owner.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using PririVia;
using Object = UnityEngine.Object;


public class UILoginViewManager : MonoBehaviour {

    public UIToggle tutorialToggle;
    public UIToggle testToggle;

    public UILabel mStartButtonLable = null;
    public UILabel mAwsServerButtonLabel = null;
    public UILabel mSyncResButtonLabel = null;
    public UILabel mUserIdInputLabel = null;

    public UIPopupList mUserIDPopupList = null;
    public UIInput mEnterUserIDInput = null;

    public LoopListManager mLoopListManager = null;
    public GameObject mRightRoleInfoBar = null;

	//4s
    public UILabel m4s_style_Label = null;
	//5
    public UILabel m5s_style_Label = null;
	//ipad
    public UILabel mipad_style_Label = null;
	//6
    public UILabel m6_style_Label = null;
    //6s
    public UILabel m6s_style_Label = null;
    //iA2
    public UILabel mia2_style_Label = null;

    //A_Tabs
    public UILabel mA_Tabs_style_Label = null;
    //A_Note2
    public UILabel mA_Note2_style_Label = null;
    //A_Note1
    public UILabel mA_Note1_style_Label = null;
    //A_Nexus7
    public UILabel mA_Nexus7_style_Label = null;
    //A_Note4
    public UILabel mA_Note4_style_Label = null;
    //A_BigTabs
    public UILabel mA_BigTabs_style_Label = null;

    /// <summary>
    /// Set by the owner; each matching OnClick handler below invokes its delegate with the clicked
    /// object and does nothing while it is unset.
    /// </summary>
    public ObjDelegate _OnClickGuideCheckBoxCallBack = null;
    public ObjDelegate _OnClickDebugCheckBoxCallBack = null;
    public ObjDelegate _OnClickAwsServerButtonCallBack = null;
    public ObjDelegate _OnClickStabelServerButtonCallBack = null;
    public ObjDelegate _OnClickDevServerButtonCallBack = null;


    /// <summary>
    /// Reads the typed or restored user ID straight from the input field, returning an empty string
    /// when no input is assigned.
    /// </summary>
    public string UserID
    {
        get
        {
            if(mEnterUserIDInput != null)
            {
                return mEnterUserIDInput.value;
            }
            return string.Empty;
        }

    }

    void Awake()
    {
        if(mStartButtonLable != null)
        {
            string text = PririVia.StringManager.Sington().GetUIString("login_default_button_title");
            mStartButtonLable.text =  text;
        }

        if(mAwsServerButtonLabel != null)
        {
            string text = PririVia.StringManager.Sington().GetUIString("login_aws_button_title");
            mAwsServerButtonLabel.text =  text;
        }

        if(mSyncResButtonLabel != null)
        {
            string text = PririVia.StringManager.Sington().GetUIString("login_sync_button_title");
            mSyncResButtonLabel.text =  text;
        }

        if(mUserIdInputLabel != null)
        {
            string text =  PririVia.StringManager.Sington().GetUIString("login_input_tag");
            mUserIdInputLabel.text =  text;
        }



		// Matches the check in the preset handlers below, so the labels are visible only in the
		// Windows standalone player, where those handlers resize the window, and hidden on every
		// other platform.
		if (Application.platform == RuntimePlatform.WindowsPlayer)
		{
			if(m4s_style_Label!=null)
			m4s_style_Label.gameObject.SetActive(true);

            if (m5s_style_Label != null)
                m5s_style_Label.gameObject.SetActive(true);

            if (mipad_style_Label != null)
                mipad_style_Label.gameObject.SetActive(true);

            if(m6_style_Label != null)
            {
                m6_style_Label.gameObject.SetActive(true);
            }

            //6s
            if(m6s_style_Label != null)
            {
                m6s_style_Label.gameObject.SetActive(true);
            }

            //A2
            if(mia2_style_Label != null)
            {
                mia2_style_Label.gameObject.SetActive(true);
            }

            if(mA_Tabs_style_Label != null)
            {
                mA_Tabs_style_Label.gameObject.SetActive(true);
            }

            if(mA_Note2_style_Label != null)
            {
                mA_Note2_style_Label.gameObject.SetActive(true);
            }

            if(mA_Note1_style_Label != null)
            {
                mA_Note1_style_Label.gameObject.SetActive(true);
            }

            if(mA_Nexus7_style_Label != null)
            {
                mA_Nexus7_style_Label.gameObject.SetActive(true);
            }

            if(mA_Note4_style_Label != null)
            {
                mA_Note4_style_Label.gameObject.SetActive(true);
            }

            if(mA_BigTabs_style_Label != null)
            {
                mA_BigTabs_style_Label.gameObject.SetActive(true);
            }
		}
		else
		{
			if(m4s_style_Label!=null)
			m4s_style_Label.gameObject.SetActive(false);

            if (m5s_style_Label != null)
                m5s_style_Label.gameObject.SetActive(false);

            if (mipad_style_Label != null)
                mipad_style_Label.gameObject.SetActive(false);

            if(m6_style_Label != null)
            {
                m6_style_Label.gameObject.SetActive(false);
            }

            //6s
            if(m6s_style_Label != null)
            {
                m6s_style_Label.gameObject.SetActive(false);
            }

            //A2
            if(mia2_style_Label != null)
            {
                mia2_style_Label.gameObject.SetActive(false);
            }

            if(mA_Tabs_style_Label != null)
            {
                mA_Tabs_style_Label.gameObject.SetActive(false);
            }

            if(mA_Note2_style_Label != null)
            {
                mA_Note2_style_Label.gameObject.SetActive(false);
            }

            if(mA_Note1_style_Label != null)
            {
                mA_Note1_style_Label.gameObject.SetActive(false);
            }

            if(mA_Nexus7_style_Label != null)
            {
                mA_Nexus7_style_Label.gameObject.SetActive(false);
            }

            if(mA_Note4_style_Label != null)
            {
                mA_Note4_style_Label.gameObject.SetActive(false);
            }

            if(mA_BigTabs_style_Label != null)
            {
                mA_BigTabs_style_Label.gameObject.SetActive(false);
            }


		}
		// screen off UI
		GameObject gameLoadView = GameObject.Find ("UIGameLoadView");
		// GameObject.Find only returns active objects, so an inactive object with this name is
		// left in place.
		if (gameLoadView != null) {
			Destroy(gameLoadView);		
		}

    }
    /// <summary>
    /// Written under firstLaunch on the first run; later runs only test whether the key exists and
    /// never read this value.
    /// </summary>
    const int FIRST_LAUNCH_VALUE = 99;
    public static string firstLaunch = "first_launch_flag";
    /// <summary>
    /// PlayerPrefs keys for the last user ID and for the tutorial and test toggle states, which are
    /// saved as ints where 0 means off.
    /// </summary>
    public static string lastLoginkey = "last_login_id";
    public static string tutorialMarkKey = "tutorial_mark_id";
    public static string  testMarkKey = "test_mark_id";


    // Use this for initialization
    void Start()
    {
        // A missing firstLaunch key marks the first run: both toggles start on and both marks are
        // saved as 1 so later runs read them back as on, and the user ID input is not restored.
        if (!PlayerPrefs.HasKey(firstLaunch))
        {
            tutorialToggle.value = true;
            testToggle.value = true;
            PlayerPrefs.SetInt(firstLaunch, FIRST_LAUNCH_VALUE );
            PlayerPrefs.SetInt(tutorialMarkKey, 1);
            PlayerPrefs.SetInt(testMarkKey, 1);
        }
        else
        {
            // On later runs the input and both toggles are written without null checks, so
            // tutorialToggle, testToggle and mEnterUserIDInput must be assigned; GetString yields
            // an empty string if no ID was saved.
            mEnterUserIDInput.value = PlayerPrefs.GetString(lastLoginkey);
            // Any non-zero mark reads as on, and a missing key gives GetInt's default of 0, which
            // reads as off.
            bool loadValue = (PlayerPrefs.GetInt(tutorialMarkKey) == 0) ? false : true;
            tutorialToggle.value = loadValue;
            loadValue = (PlayerPrefs.GetInt(testMarkKey) == 0) ? false : true;
            testToggle.value = loadValue;
        }
        UpdateRoleList();


        // The role detail bar starts hidden, and this runs after UpdateRoleList, so it is hidden
        // even when roles were listed.
        if (mRightRoleInfoBar != null)
        {
            mRightRoleInfoBar.SetActive(false);
        }
    }

    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// Lets the owner put an account ID into the input; ignored when no input is assigned.
    /// </summary>
    public void SetAccount(string text)
    {
        if(mEnterUserIDInput != null)
        {
            mEnterUserIDInput.value = text;
        }
    }

    /// <summary>
    /// Builds the role list from "USERIDLIST", where roles are separated by ';' and fields by ','
    /// in the order user ID, name, class ID, class name.
    /// </summary>
    void UpdateRoleList()
    {
        if(mLoopListManager != null)
        {
            List<PlayerData> tempList = new List<PlayerData>();
            if (PlayerPrefs.HasKey("USERIDLIST"))
            {
                string userIdList = PlayerPrefs.GetString("USERIDLIST");

                string[] spaceArray = userIdList.Split(';');
                foreach (string str in spaceArray)
                {
                    // Entries with fewer than four fields are skipped: "u1,Ann,3,Scout;" splits
                    // into "u1,Ann,3,Scout" and a trailing empty string, and only the first
                    // becomes a PlayerData; fields after the fourth are ignored.
                    string[] blankArray = str.Split(',');
                    if (blankArray.Length >= 4)
                    {
                        PlayerData pd = new PlayerData();
                        pd.mUserID = blankArray[0];
                        pd.mUserName = blankArray[1];
                        pd.mClassID = blankArray[2];
                        pd.mClassName = blankArray[3];

                        tempList.Add(pd);
                    }
                }
            }
            else
            {
                // Creates the key as an empty string, so HasKey is true from here on.
                PlayerPrefs.SetString("USERIDLIST", string.Empty);
            }

            // With no roles the list is emptied and the info bar hidden.
            if(tempList.Count <= 0)
            {
                if(mRightRoleInfoBar != null)
                {
                    mRightRoleInfoBar.SetActive(false);
                }
                mLoopListManager.ShowLoopList(new ArrayList(), false,1);
                return;
            }

            ArrayList tList = new ArrayList();
            tList.AddRange(tempList);
            // Only the non-empty path sets centering; the empty path above returns early and
            // leaves mCanGoCenter as it was.
            mLoopListManager.mCanGoCenter = true;
            mLoopListManager.ShowLoopList(tList, false,1);
        }
    }



    /// <summary>
    /// Expects the remove button to sit two levels below the row carrying UIRoleInforItem; any
    /// other hierarchy, a row without data, or an empty user ID makes the click do nothing.
    /// </summary>
    public void OnClickRemoveRoleListButton(GameObject obj)
    {
        if (obj == null || obj.transform.parent == null || obj.transform.parent.parent == null) return;
        UIRoleInforItem itemManager = obj.transform.parent.parent.GetComponent<UIRoleInforItem>();
        if (itemManager == null)
            return;

        PlayerData pd = itemManager.PPlayerData;
        if (pd == null || pd.mUserID == string.Empty)
            return;
        if(itemManager != null)
        {

            List<PlayerData> tempList = new List<PlayerData>();
            if (PlayerPrefs.HasKey("USERIDLIST"))
            {
                string newUserList = string.Empty;
                string userIdList = PlayerPrefs.GetString("USERIDLIST");

                // Rebuilds the stored string from every well-formed entry whose user ID differs,
                // so all entries sharing the removed ID go, and malformed entries and fields past
                // the fourth are dropped as well.
                string[] spaceArray = userIdList.Split(';');
                foreach(string str in  spaceArray)
                {
                    string[] blankArray = str.Split(',');
                    if(blankArray.Length >= 4)
                    {
                        PlayerData pdta = new PlayerData();
                        pdta.mUserID = blankArray[0];
                        pdta.mUserName = blankArray[1];
                        pdta.mClassID = blankArray[2];
                        pdta.mClassName = blankArray[3];

                        if(pdta.mUserID !=  pd.mUserID)
                        {
                            tempList.Add(pdta);

                            // Each kept entry is written back as four fields ending in ';', e.g.
                            // "u2,Bo,5,Medic;", the same shape UpdateRoleList parses.
                            string addString = pdta.mUserID + ',' + pdta.mUserName + ',' + pdta.mClassID + ',' + pdta.mClassName + ';';
                            newUserList += addString;
                        }
                    }
                }

                PlayerPrefs.SetString("USERIDLIST", newUserList);
            }
            else
            {
                PlayerPrefs.SetString("USERIDLIST", string.Empty);
            }
            // Re-reads the rewritten string so the list shows only the entries that remain, and
            // hides the detail bar if none are left.
            UpdateRoleList();
        }
    }

    public void OnClickGuideCheckBox(GameObject obj)
    {
        if(_OnClickGuideCheckBoxCallBack != null)
        {
            _OnClickGuideCheckBoxCallBack(obj);
        }
    }
    public void OnClickDebugCheckBox(GameObject obj)
    {
        if(_OnClickDebugCheckBoxCallBack != null)
        {
            _OnClickDebugCheckBoxCallBack(obj);
        }
    }
    public void OnClickAwsServerButton(GameObject obj)
    {
        if (_OnClickAwsServerButtonCallBack != null)
        {
            _OnClickAwsServerButtonCallBack(obj);
        }
    }
    public void OnClickStabelServerButton(GameObject obj)
    {
        if (_OnClickStabelServerButtonCallBack != null)
        {
            _OnClickStabelServerButtonCallBack(obj);
        }
    }
    public void OnClickDevServerButton(GameObject obj)
    {
        if (_OnClickDevServerButtonCallBack != null)
        {
            _OnClickDevServerButtonCallBack(obj);
        }
    }
		
    /// <summary>
    /// Each preset button resizes the window to a fixed size in windowed mode (the false argument
    /// means not fullscreen), e.g. 960x640 here, and does nothing outside the Windows standalone
    /// player.
    /// </summary>
    public void OnClick4SButton(GameObject obj)
    {
        if (Application.platform == RuntimePlatform.WindowsPlayer)
        {
            Screen.SetResolution(960, 640, false);//4s = 960x640
        }
    }

    public void OnClick5SButton(GameObject obj)
    {
        if (Application.platform == RuntimePlatform.WindowsPlayer)
        {
            Screen.SetResolution(1136, 640, false);
        }
    }

    public void OnClickIpadButton(GameObject obj)
    {
        if (Application.platform == RuntimePlatform.WindowsPlayer)
        {
            Screen.SetResolution(1024, 768, false);
        }
    }
    public void OnClick6Button(GameObject obj)
    {
        if (Application.platform == RuntimePlatform.WindowsPlayer)
        {
            Screen.SetResolution(1334, 750, false);
        }
    }
    public void OnClick6SButton(GameObject obj)
    {
        if (Application.platform == RuntimePlatform.WindowsPlayer)
        {
            Screen.SetResolution(1920, 1080, false);
        }
    }
    public void OnClickIA2Button(GameObject obj)
    {
        if (Application.platform == RuntimePlatform.WindowsPlayer)
        {
            Screen.SetResolution(2048, 1536, false);
        }
    }

    public void OnClickATabsButton(GameObject obj)
    {
        if (Application.platform == RuntimePlatform.WindowsPlayer)
        {
            Screen.SetResolution(1024, 600, false);
        }
    }
    public void OnClickANote2Button(GameObject obj)
    {
        if (Application.platform == RuntimePlatform.WindowsPlayer)
        {
            Screen.SetResolution(1280, 720, false);
        }
    }
    public void OnClickANote1Button(GameObject obj)
    {
        if (Application.platform == RuntimePlatform.WindowsPlayer)
        {
            Screen.SetResolution(1280, 800, false);
        }
    }
    public void OnClickANexus7Button(GameObject obj)
    {
        if (Application.platform == RuntimePlatform.WindowsPlayer)
        {
            Screen.SetResolution(1920, 1200, false);
        }
    }
    public void OnClickANote4Button(GameObject obj)
    {
        if (Application.platform == RuntimePlatform.WindowsPlayer)
        {
            Screen.SetResolution(2560, 1440, false);
        }
    }
    public void OnClickABigTabsButton(GameObject obj)
    {
        if (Application.platform == RuntimePlatform.WindowsPlayer)
        {
            Screen.SetResolution(2560, 1600, false);
        }
    }

    /// <summary>
    /// Copies the clicked row's user ID into the input so UserID returns it; the row's PPlayerData
    /// must already be set.
    /// </summary>
    public void OnClickPlayerItem(GameObject playerObj)
    {
        if(playerObj != null && playerObj.GetComponent<UIRoleInforItem>() != null && mEnterUserIDInput != null)
            mEnterUserIDInput.value = playerObj.GetComponent<UIRoleInforItem>().PPlayerData.mUserID;
    }
}

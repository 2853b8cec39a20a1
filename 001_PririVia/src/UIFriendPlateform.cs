/*
 * Shows whether the assigned user has linked the platform named by mCurrPlateform, switching two
 * labels between a connected state and a connect prompt and hiding the connect button once linked.
 */
using UnityEngine;

public class UIFriendPlateform : MonoBehaviour 
{
    public GameObject mPlateformButton;
    public UILabel plateform_name_Label, plateform_state_Label;

    //平台的名称
    public string mCurrPlateform = "facebook";
    UserObject mUserObject = null;

    public UserObject PUserObject
    {
        get { return mUserObject; }
        set
        {
            mUserObject = value;
            // Assigning null stores it but leaves the labels and the button as they were.
            if (mUserObject != null)
            {
                if (mUserObject.mSharePlateform.Contains(mCurrPlateform))
                {
                    if (plateform_name_Label != null)
                        plateform_name_Label.text = "[6D2109]" + mCurrPlateform + ".";
                    if (plateform_state_Label != null)
                        plateform_state_Label.text = "[6D2109]Connected";
                    if (mPlateformButton != null)
                        mPlateformButton.SetActive(false);
                }
                else
                {
                    if (plateform_name_Label != null)
                        plateform_name_Label.text = "[FFFFFF]" + "to " + mCurrPlateform + ".";
                    if (plateform_state_Label != null)
                        plateform_state_Label.text = "[FFFFFF]Connect";
                    if (mPlateformButton != null)
                        mPlateformButton.SetActive(true);
                }
            }

        }
    }

    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}

/*
 * Fills one member row of a looping list. SetValue receives each item, casts it to UserObject, and
 * the setter writes name, title, rank, class level, level and reputation into whichever labels are
 * assigned.
 */
using UnityEngine;

public class UIGuildMember : LoopListSetValue {
    public UILabel member_1_name_label = null;
    public UILabel member_2_title_label = null;
    public UILabel member_3_rank_label = null;
    public UILabel member_4_class_label = null;
    public UILabel member_5_level_label = null;
	public UILabel member_6_reputaion_label = null;

    private UserObject mUserObject = null;
    /// <summary>
    /// A null user is stored but leaves the labels' existing text untouched.
    /// </summary>
    public UserObject PUserObject
    {
        set
        {
            mUserObject = value;
            if(mUserObject != null)
            {
                if (member_1_name_label != null)
                {
                    member_1_name_label.text =  mUserObject.GetName();
                }
                if(member_2_title_label != null)
                {
                    member_2_title_label.text = mUserObject.mTitle;
                }
                if(member_3_rank_label != null)
                {
                    // Numeric fields become text through ToString, while reputation is assigned
                    // directly.
                    member_3_rank_label.text = mUserObject.mRank.ToString();
                }
                if(member_4_class_label != null)
                {
                    member_4_class_label.text = mUserObject.mClassLevel.ToString();
                }
                if(member_5_level_label != null)
                {
                    member_5_level_label.text = mUserObject.mLevel.ToString();
                }
                if(member_6_reputaion_label != null)
                {
                    member_6_reputaion_label.text = mUserObject.mReputation;
                }
            }
        }

        get
        {
            return mUserObject;
        }

    }
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {
	
	}

    public override void SetValue(object o)
    {
        // Throws InvalidCastException if the list passes anything other than a UserObject or null.
        PUserObject = (UserObject)o;
    }
}

/*
 * Shows the countdown for the more-help cooldown. Setting PMoreHelpTime blanks the label and, for
 * positive values, starts Update. Update reads the remaining seconds from UIStaticDataManager each
 * frame and formats them. Once they reach zero, it clears the label, calls the finish callback on
 * the parent UIAdventurePlayDialogControl and stops.
 */
using UnityEngine;
#region script comment
//----------------------------------------------
// Description : Script Actor
// 描述：UIMoreHelpTime
//			****更多支援对应的倒计时信息
//----------------------------------------------
#endregion script comment end
#region call the namespace
#endregion call the namespace end
public class UIMoreHelpTime : MonoBehaviour
{
	public UILabel more_help_time_value_Label;//string
    private float mMoreHelpTime = 0;
    public float PMoreHelpTime 
	{ 
		set
		{
			mMoreHelpTime = value;
			if(more_help_time_value_Label!=null)
			{
				more_help_time_value_Label.text = "";
			}
			// Only the sign of the value matters here; the displayed time comes from
			// UIStaticDataManager, not from mMoreHelpTime.
			if (mMoreHelpTime > 0)
			{
				mCanUpdateCoolDownTime = true;
			}
		}
	}

    private bool mCanUpdateCoolDownTime = false;
	// Use this for initialization
	void Start()
	{
		
	}
	
	// Update is called once per frame
	void Update()
	{
		if(mCanUpdateCoolDownTime)
		{
			float remainTime = UIStaticDataManager.Instance.MoreHelpCooldown;
			if (remainTime<=0)
			{
                remainTime = 0;
				if(more_help_time_value_Label!=null)
				{
					more_help_time_value_Label.text = "";
				}
                UIAdventurePlayDialogControl tagUIAdventurePlayDialogControl = NGUITools.FindInParents<UIAdventurePlayDialogControl>(gameObject);
                if (tagUIAdventurePlayDialogControl._MoreHelpTimeFinishCallBack != null)
                {
                    tagUIAdventurePlayDialogControl._MoreHelpTimeFinishCallBack(gameObject);
                }
				mCanUpdateCoolDownTime = false;
				return;
			}
			string tagTimeString = string.Empty;
            // Example: 90061 s gives hour = 90061/86400 = 1 (shown with d), min = 3661/3600 = 1
            // (h), sec = 61/60 = 1 (m) and tagSec = 1, so the label reads 1d 1h 1m 1s. Parts that
            // are zero are left out, except the seconds, which always appear.
            int total = (int)remainTime;
	        int hour = total/86400;
	        if (hour >= 1)
	        {
                tagTimeString = tagTimeString + hour.ToString() + "d ";
	        }
	        int min = total%86400/3600;
	        if (min >= 1)
	        {
                tagTimeString = tagTimeString + min.ToString() + "h ";
	        }
	        int sec = (total%3600) / 60;
	        if (sec >= 1)
	        {
                tagTimeString = tagTimeString + sec.ToString() + "m ";
	        }
	        int tagSec = total%60;
	        if (tagSec >= 0)
	        {
                tagTimeString = tagTimeString + tagSec.ToString() + "s";
	        }
			if(more_help_time_value_Label!=null)
			{
				more_help_time_value_Label.text = tagTimeString;
			}
		}
	}
}

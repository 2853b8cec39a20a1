/*
 * Shows the details of one difficulty level in an NGUI dialog. Assigning PDefficultyData writes
 * the name, description, prizes, stamina bars, stars and lock state into whichever widgets are
 * wired up, and skips any that are not. OpenEventInfoDialog shows the object, assigns the data and
 * friend list, shifts a child transform sideways and tweens the scale up. When the tween ends,
 * OnStepCallBack fixes the scale and hands the friends to mLoopListManager. Update runs a
 * countdown only while mUpdateTimeShow is true, and the setter sets that flag to false each time.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
public class UIEventInfoDialogControl : MonoBehaviour
{
    //描述--事件本身的描述
    //名字--事件的本身的名字
    //星星--当前关卡的星星数有什么条件可以显示当前星星数
    //是否可以解锁表示界面
    public UILabel event_des_label = null;
    public UILabel event_name_label = null;
    public UISprite event_star_sprite01 = null;
    public UISprite event_star_sprite02 = null;
    public UISprite event_star_sprite03 = null;

    //冠军区域
    //当前打过的回数
    public UILabel event_counter_region_label = null;
    //识用方式进度
    public UISlider event_counter_region_slider01;
    public UISlider event_counter_region_slider02;

    //下标区域
    //掉落装备
    public UILabel event_prize_equipment_label = null;
    //掉落金钱
    public UILabel event_prize_glod_label = null;
    //掉落的神秘道具
    public UILabel event_prize_mystery_label = null;
    //获得经验
    public UILabel event_prize_xp_label = null;


    //倒计时区域
    //退治
    public UILabel event_counter_countdown_label = null;
    //消耗耐力
    public UILabel event_stamina_label = null;

    //显示探索按键
    public GameObject event_scout_button = null;

	//显示解锁需要的显示区域
	public UISprite adventure_lock_Sprite=null;
    //界面坐标转换
    public Transform quest_event_info_region = null;
    public Transform target_obj_position_transform = null;
    /// <summary>
    /// OnStepCallBack uses this without a null check, so it must be assigned before a dialog is
    /// opened.
    /// </summary>
    public LoopListManager mLoopListManager = null;
    //属性数据化
    PririVia.DefficultyData mDefficultyData = null;
    /// <summary>
    /// Order matters in this setter, because later steps overwrite texts written earlier. The
    /// play-count label is replaced by the stamina cost when both sliders exist, and the
    /// description is replaced by the unlock requirement when the level is locked.
    /// </summary>
    public PririVia.DefficultyData PDefficultyData
    {
        get
        {
            return mDefficultyData;
        }
        set
        {
            mDefficultyData = value;
            if (mDefficultyData != null)
            {
                #region 进行数据匹配
                // The description, stamina and play-count texts need the event data, as does the
                // mystery prize. Gold, experience and name come from the level itself.
                if (PDefficultyData.PEventData != null)
                {
                    if (event_des_label != null)
                    {
                        event_des_label.text = PDefficultyData.PEventData.Desc;
                    }
                    //掉落的装备积分
                    if (event_prize_equipment_label != null)
                    {
                        event_prize_equipment_label.text = PririVia.Common.GetNumberToString(mDefficultyData.SkillPoints);
                    }

                    if (event_stamina_label != null)
                    {
                        event_stamina_label.text = "Stamina: -" + PDefficultyData.PEventData.ConsumeStamina.ToString();
                    }
                    if (event_counter_region_label != null)
                    {
                        event_counter_region_label.text = PDefficultyData.PEventData.CurTimes.ToString() + "/" + PDefficultyData.PEventData.MaxTimes.ToString();
                    }


                }


                if (event_prize_glod_label != null)
                {
                    event_prize_glod_label.text = PririVia.Common.GetNumberToString(PDefficultyData.Gold);
                }
                //神秘
                if (event_prize_mystery_label != null)
                {
                    // The mystery prize falls back to 0 when the level has no event data, so this
                    // label is always rewritten even when the block above is skipped.
                    event_prize_mystery_label.text = PririVia.Common.GetNumberToString(PDefficultyData.PEventData == null ? 0 : PDefficultyData.PEventData.RandomRewardIcon);
                }

                if (event_prize_xp_label != null)
                {
                    event_prize_xp_label.text = PririVia.Common.GetNumberToString(PDefficultyData.Exp);
                }

                if (event_name_label != null)
                {
                    event_name_label.text = PDefficultyData.Name;
                }

                // Both bars are fractions of the maximum stamina. For example, with stamina 30,
                // cost 5 and maximum 50, slider01 gets 30/50 = 0.6 and slider02 gets 25/50 = 0.5.
                if (event_counter_region_slider01 != null && event_counter_region_slider02 != null)
                {
                    float rSliderPreValue = (mDefficultyData.PlayerStamina - mDefficultyData.ConsumeStamina);
                    float rSliderCurValue = mDefficultyData.PlayerStamina;
                    float rSliderMaxValue = mDefficultyData.PlayerMaxStamina;
                    // A maximum of zero or less is replaced by 10 so the division below never
                    // divides by zero. For example, stamina 4 with maximum 0 shows 0.4.
                    if (rSliderMaxValue <= 0)
                    {
                        rSliderMaxValue = 10;
                    }
                    rSliderPreValue = rSliderPreValue / rSliderMaxValue;
                    // Only the lower bound is clamped. A cost larger than the current stamina
                    // gives a negative value, which becomes 0 so the bar is shown empty.
                    if (rSliderPreValue < 0)
                    {
                        rSliderPreValue = 0;
                    }
                    rSliderCurValue = rSliderCurValue / rSliderMaxValue;
                    if (rSliderCurValue < 0)
                    {
                        rSliderCurValue = 0;
                    }
                    // slider01 shows the stamina now, and slider02 shows what would remain after
                    // paying the cost.
                    event_counter_region_slider01.value = rSliderCurValue;
                    event_counter_region_slider02.value = rSliderPreValue;

                    // This replaces the CurTimes/MaxTimes text written earlier with the stamina
                    // cost.
                    if (event_counter_region_label != null)
                    {
                        event_counter_region_label.text = "Stamina: -" + mDefficultyData.StaminaCost.ToString();
                    }
                }
                #endregion

                //,获得星的判断
                SetStarState(mDefficultyData.StarsUnlock);
                //关卡是否可以探索判断
                if (mDefficultyData.HasUnlocked)
                {
                    //打开探索按键
                    if (event_scout_button != null && event_scout_button.GetComponent<BoxCollider>() != null)
                    {
                        // Only the collider is toggled, so the button stays visible while clicks
                        // on it are enabled or blocked.
                        event_scout_button.GetComponent<BoxCollider>().enabled = true;
                    }
					if(adventure_lock_Sprite!=null)
					{
						adventure_lock_Sprite.gameObject.SetActive(false);
					}
                }
                else
                {
                    //关闭探索按键
                    if (event_scout_button != null && event_scout_button.GetComponent<BoxCollider>() != null)
                    {
                        event_scout_button.GetComponent<BoxCollider>().enabled = false;
                    }
					if(adventure_lock_Sprite!=null)
					{
						adventure_lock_Sprite.gameObject.SetActive(true);
					}
                    if (event_des_label != null)
                    {
                        // On a locked level, this text replaces the event description written
                        // earlier.
                        event_des_label.text = "Requires " + mDefficultyData.StarsUnlock.ToString() + " stars to Unlock";
                    }
                }
                //倒计时显示
                mUpdateTimeShow = false;
                //判断是否显示最后的倒计时区域
                if (event_counter_countdown_label != null)
                {
                    // mUpdateTimeShow was set to false just above, so this always takes the else
                    // branch and hides the countdown label whenever data is assigned.
                    if (mUpdateTimeShow)
                    {
                        if (event_counter_countdown_label != null)
                        {
                            event_counter_countdown_label.gameObject.SetActive(true);
                        }
                        event_counter_countdown_label.text = "0";
                    }
                    else
                    {
                        if (event_counter_countdown_label != null)
                        {
                            event_counter_countdown_label.gameObject.SetActive(false);
                        }
                    }

                }

            }
            else
            {
                // Null data hides the whole scout button and leaves the other labels showing the
                // previous level. Nothing in this class activates the button again.
                if (event_scout_button != null)
                {
                    event_scout_button.SetActive(false);
                }
            }
        }
    }


    /// <summary>
    /// Holds the list reference passed to OpenEventInfoDialog until the tween callback reads it.
    /// </summary>
    List<PlayerData> mEventFriends = new List<PlayerData>();
    /// <summary>
    /// The move value replaces only the local x of target_obj_position_transform, and its y and z
    /// stay unchanged. The data is assigned before the tween starts, so the labels are already
    /// filled while the dialog grows.
    /// </summary>
    public void OpenEventInfoDialog(PririVia.DefficultyData mDefficultyData, List<PlayerData> friends, float move = 0)
    {
        this.gameObject.SetActive(true);
        // The tween scales up from this near-zero size. iTween then calls OnStepCallBack by its
        // name string, so renaming that method breaks the friend list display.
        this.transform.localScale = new Vector3(0.01f, 0.01f, 1f);
        PDefficultyData = mDefficultyData;
        mEventFriends = friends;
        if (target_obj_position_transform != null)
        {
            Vector3 rPoint = target_obj_position_transform.localPosition;
            rPoint.x = move;
            target_obj_position_transform.localPosition = rPoint;
        }

        float time = 0.4f;
        Vector3 scaleTar = new Vector3(1f, 1f, 1f);
        iTween.ScaleTo(this.gameObject, iTween.Hash("scale", scaleTar, "time", time, "oncompletetarget", this.gameObject, "oncomplete", "OnStepCallBack", "easetype", iTween.EaseType.easeOutBack));

    }
    /// <summary>
    /// Runs once the scale tween finishes, so the loop list is filled only after the dialog has
    /// reached full size.
    /// </summary>
    void OnStepCallBack()
    {
        this.transform.localScale = new Vector3(1f, 1f, 1f);

        // The friends are copied into a new ArrayList for ShowLoopList, and the stored list itself
        // is not changed.
        ArrayList loopsArray = new ArrayList();
        loopsArray.AddRange(mEventFriends);
        mLoopListManager.mCanGoCenter = true;
        mLoopListManager.ShowLoopList(loopsArray, false, 1);
    }
    /// <summary>
    /// Scales the object down before deactivating it, so the next open does not begin at full size.
    /// </summary>
    public void CloseEventInfoDialog()
    {
        this.transform.localScale = new Vector3(0.01f, 0.01f, 0.01f);
        this.gameObject.SetActive(false);
    }

    /// <summary>
    /// Hides the dialog when it loads, so it only appears after an Open call.
    /// </summary>
    void Awake()
    {
        this.gameObject.SetActive(false);
    }
    void Start()
    {
		

    }
    /// <summary>
    /// mUpdateTimeShow gates the countdown in Update, and mTagCurrTime holds the remaining seconds.
    /// </summary>
    bool mUpdateTimeShow = false;
    float mTagCurrTime = 0;
    void Update()
    {
        if (mUpdateTimeShow)
        {
            // Counts down by frame time and shows whole seconds, truncated, in
            // event_stamina_label. For example, 2.7 seconds left shows "2".
            mTagCurrTime -= Time.deltaTime;
            if (mTagCurrTime >= 0)
            {
                if (event_counter_countdown_label != null)
                {
                    event_stamina_label.text = ((int)mTagCurrTime).ToString();
                }
            }
            else
            {
                // Once the time drops below zero, the label shows "0" and the flag is cleared, so
                // later frames do nothing.
                if (event_counter_countdown_label != null)
                {
                    event_stamina_label.text = "0";
                }
                mUpdateTimeShow = false;
            }
        }
    }
    /// <summary>
    /// Shows one sprite for each star up to three. 0 hides all three, 1 and 2 show that many, and
    /// any value of 3 or more shows all three. Because star is unsigned, the final else branch only
    /// runs for 0.
    /// </summary>
    void SetStarState(uint star)
    {
        if (star == 1)
        {
            if (event_star_sprite01 != null)
            {
                event_star_sprite01.gameObject.SetActive(true);
            }
            if (event_star_sprite02 != null)
            {
                event_star_sprite02.gameObject.SetActive(false);
            }
            if (event_star_sprite03 != null)
            {
                event_star_sprite03.gameObject.SetActive(false);
            }
        }
        else if (star == 2)
        {
            if (event_star_sprite01 != null)
            {
                event_star_sprite01.gameObject.SetActive(true);
            }
            if (event_star_sprite02 != null)
            {
                event_star_sprite02.gameObject.SetActive(true);
            }
            if (event_star_sprite03 != null)
            {
                event_star_sprite03.gameObject.SetActive(false);
            }

        }
        else if (star >= 3)
        {
            if (event_star_sprite01 != null)
            {
                event_star_sprite01.gameObject.SetActive(true);
            }
            if (event_star_sprite02 != null)
            {
                event_star_sprite02.gameObject.SetActive(true);
            }
            if (event_star_sprite03 != null)
            {
                event_star_sprite03.gameObject.SetActive(true);
            }

        }
        else
        {
            if (event_star_sprite01 != null)
            {
                event_star_sprite01.gameObject.SetActive(false);
            }
            if (event_star_sprite02 != null)
            {
                event_star_sprite02.gameObject.SetActive(false);
            }
            if (event_star_sprite03 != null)
            {
                event_star_sprite03.gameObject.SetActive(false);
            }
        }
    }

}

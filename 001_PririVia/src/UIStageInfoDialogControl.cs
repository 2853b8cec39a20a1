/*
 * Fills a pop-up panel with the figures for one stage and opens or closes it. Assigning PStageData
 * writes the name, description, star count, rewards and stamina cost into the UI widgets and shows
 * the scout button only when the stage is open. OpenStageInfoDialog assigns that data, hands a
 * friend list to a LoopListManager and plays an elastic scale-up, which OnStepCallBack finishes. A
 * second fill path, InitData, also starts a countdown that Update ticks down on the stamina label
 * each frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using PririVia;

/// <summary>
/// Every widget reference is checked for null before use, so a prefab that leaves one unassigned
/// still works and simply skips that widget.
/// </summary>
public class UIStageInfoDialogControl : MonoBehaviour
{

    public UILabel adventrue_des_label;
    public UILabel adventrue_name_label;
    public UISprite adventure_star_sprite01;
    public UISprite adventure_star_sprite02;
    public UISprite adventure_star_sprite03;
    public UILabel adventure_prize_equipment_label;
    public UILabel adventure_prize_glod_label;
    public UILabel adventure_prize_mystery_label;
    public UILabel adventure_prize_xp_label;
    public UILabel adventure_stamina_label;

    public UISprite adventure_lock_Sprite;
    public GameObject adventure_scout_button;

    public Transform quest_stage_info_region;
    public Transform target_obj_position_transform;
    public LoopListManager mLoopListManager;

    public UISlider event_counter_region_slider01;
    public UISlider event_counter_region_slider02;

    /// <summary>
    /// Current stage. It is kept in the dialog so InitData can read it again after PStageData has
    /// set it.
    /// </summary>
    PririVia.StageData mStageData = null;

    /// <summary>
    /// Seconds left in the countdown. InitData loads it from UsedTime and Update lowers it by the
    /// frame time.
    /// </summary>
    float mTagCurrTime = 0f;
    /// <summary>
    /// Update runs its countdown only while this is true. It is cleared once the time drops below
    /// zero.
    /// </summary>
    bool mUpdateTimeShow = false;
    #region attribute
    public PririVia.StageData PStageData
    {
        get
        {
            return mStageData;
        }
        set
        {
            // A null value is stored but leaves every widget as it was.
            mStageData = value;
            if (mStageData != null)
            {
                if (adventrue_name_label != null)
                {
                    adventrue_name_label.text = mStageData.Name;
                }

                if (adventrue_des_label != null)
                {
                    adventrue_des_label.text = mStageData.Desc;
                }

                SetStarState(mStageData.StarRate);
                if (adventure_prize_equipment_label != null)
                {
                    adventure_prize_equipment_label.text = Common.GetNumberToString(mStageData.Grog);
                }
                if (adventure_prize_glod_label != null)
                {
                    adventure_prize_glod_label.text = Common.GetNumberToString(mStageData.Gold);
                }
                if (adventure_prize_mystery_label != null)
                {
                    // The mystery label shows the RandomRewardIcon value run through the same
                    // number formatter as the other rewards.
                    adventure_prize_mystery_label
                                                 .text = Common.GetNumberToString(mStageData.RandomRewardIcon);
                }
                if (adventure_prize_xp_label != null)
                {
                    adventure_prize_xp_label.text = Common.GetNumberToString(mStageData.Exp);
                }
                if (adventure_stamina_label != null)
                {
                    adventure_stamina_label.text = "Stamina: -" + mStageData.ConsumeStamina;
                }

                if (event_counter_region_slider01 != null &&
                    event_counter_region_slider02 != null)
                {
                    // Converts stamina to 0..1 slider fractions of the maximum. For example,
                    // stamina 8, cost 3 and maximum 20 give a remaining fraction of 5/20 = 0.25
                    // and a current fraction of 8/20 = 0.4.
                    float currValue = (float)(mStageData.PlayerStamina - mStageData.ConsumeStamina);
                    float lastValue = (float)mStageData.PlayerStamina;
                    float maxValue = (float)mStageData.PlayerMaxStamina;

                    // A maximum of zero or less is replaced by 10 so the divisions below never
                    // divide by zero.
                    if (maxValue <= 0)
                    {
                        maxValue = 10;//defalut 10
                    }


                    currValue /= maxValue;
                    // When the cost is greater than the stamina held, the remaining fraction would
                    // be negative, so it is clamped to 0 and that slider shows empty.
                    if (currValue < 0)
                        currValue = 0;

                    lastValue /= maxValue;
                    if (lastValue < 0)
                        lastValue = 0;


                    // The first slider shows stamina before the stage is played and the second
                    // shows what is left after it.
                    event_counter_region_slider01.value = lastValue;
                    event_counter_region_slider02.value = currValue;

                    if (adventure_stamina_label != null)
                    {
                        adventure_stamina_label.text = "Stamina: -" + mStageData.ConsumeStamina;
                    }

                }
                if (mStageData.StageOpenStage)
                {
                    if (adventure_scout_button != null)
                    {
                        adventure_scout_button.SetActive(true);
                    }
                }
                else
                {
                    if (adventure_scout_button != null)
                    {
                        adventure_scout_button.SetActive(false);
                    }
                }
            }
        }
    }
    #endregion

    public void OpenStageInfoDialog(PririVia.StageData mStageData, List<PlayerData> friends, float move = 0f)
    {
        // The object must be active before the tween below can run on it. The tiny starting scale
        // is where the scale-up begins.
        this.gameObject.SetActive(true);
        this.transform.localScale = new Vector3(0.01f, 0.1f, 1);
        // Goes through the setter so all labels, stars, sliders and the button are filled before
        // the dialog grows.
        PStageData = mStageData;


        // LoopListManager takes an ArrayList, so the friend list is copied into one. A null
        // friends list makes AddRange throw.
        ArrayList list = new ArrayList();
        list.AddRange(friends);
        this.mLoopListManager.mCanGoCenter = true;
        this.mLoopListManager.ShowLoopList(list, false, 1);

        if (target_obj_position_transform != null)
        {
            Vector3 targetPos = target_obj_position_transform.localPosition;

            // Only the x position is replaced by move. The y and z positions are kept.
            targetPos.x = move;

            target_obj_position_transform.localPosition = targetPos;


        }


        float time = 0.4f;
        Vector3 vScale = new Vector3(1.0f, 1.0f, 1.0f);
        // Grows the panel to full size over 0.4 seconds. iTween calls OnStepCallBack by name on
        // this object when the scaling ends, so renaming that method silently drops the callback.
        iTween.ScaleTo(this.gameObject, iTween.Hash("scale", vScale, "time", time, "oncompletetarget", this.gameObject, "oncomplete", "OnStepCallBack", "easetype", iTween.EaseType.easeOutElastic));

    }

    void OnStepCallBack()
    {
        // The elastic ease overshoots on its way in, so the scale is snapped to exactly 1 at the
        // end.
        this.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);

    }

    public void CloseStageInfoDialog()
    {
        // Closes at once with no tween. The panel is shrunk back so a later open grows from small
        // again.
        this.transform.localScale = new Vector3(0.01f, 0.01f, 0.01f);
        this.gameObject.SetActive(false);

    }
    void Awake()
    {

    }

    void Start()
    {

    }

    void Update()
    {
        if (mUpdateTimeShow)
        {
            mTagCurrTime -= Time.deltaTime;
            // While time remains, the label shows the remaining seconds as a raw float.
            if (mTagCurrTime >= 0)
            {
                if (adventure_stamina_label != null)
                {
                    adventure_stamina_label.text = mTagCurrTime.ToString();
                }
            }            
            else
            {
                if (adventure_stamina_label != null)
                {
                    // Once the time falls below zero, the label shows "0" and the countdown stops
                    // until InitData starts it again.
                    adventure_stamina_label.text = "0";
                }

                mUpdateTimeShow = false;
            }
        }
    }


    /// <summary>
    /// Fills the labels with plain ToString values rather than the Common formatter. It then starts
    /// the Update countdown from UsedTime in place of showing the stamina cost.
    /// </summary>
    void InitData()
    {
        if (mStageData != null)
        {
            if (adventrue_name_label != null)
            {
                adventrue_name_label.text = mStageData.Name;
            }

            if (adventrue_des_label != null)
            {
                adventrue_des_label.text = mStageData.Desc;
            }

            SetStarState(mStageData.StarRate);
            if (adventure_prize_equipment_label != null)
            {
                adventure_prize_equipment_label.text = mStageData.Grog.ToString();
            }
            if (adventure_prize_glod_label != null)
            {
                adventure_prize_glod_label.text = mStageData.Gold.ToString();
            }
            if (adventure_prize_mystery_label != null)
            {
                adventure_prize_mystery_label.text = mStageData.Exp.ToString();
            }
            if (adventure_prize_xp_label != null)
            {
                adventure_prize_xp_label.text = mStageData.Exp.ToString();
            }


            mUpdateTimeShow = true;
            mTagCurrTime = mStageData.UsedTime;
            if (adventure_stamina_label != null)
            {
                adventure_stamina_label.text = mStageData.UsedTime.ToString();
            }
        }
    }

    /// <summary>
    /// Shows one star per rating point, up to three. For example, 2 shows the first two stars and
    /// hides the third. Ratings of 3 or more show all three, and 0 hides them all.
    /// </summary>
    void SetStarState(uint star)
    {
        if (star == 1)
        {
            if (adventure_star_sprite01 != null)
            {
                adventure_star_sprite01.gameObject.SetActive(true);
            }
            if (adventure_star_sprite02 != null)
            {
                adventure_star_sprite02.gameObject.SetActive(false);
            }
            if (adventure_star_sprite03 != null)
            {
                adventure_star_sprite03.gameObject.SetActive(false);
            }
        }
        else if (star == 2)
        {
            if (adventure_star_sprite01 != null)
            {
                adventure_star_sprite01.gameObject.SetActive(true);
            }
            if (adventure_star_sprite02 != null)
            {
                adventure_star_sprite02.gameObject.SetActive(true);
            }
            if (adventure_star_sprite03 != null)
            {
                adventure_star_sprite03.gameObject.SetActive(false);
            }
        }
        else if (star >= 3)
        {
            if (adventure_star_sprite01 != null)
            {
                adventure_star_sprite01.gameObject.SetActive(true);
            }
            if (adventure_star_sprite02 != null)
            {
                adventure_star_sprite02.gameObject.SetActive(true);
            }
            if (adventure_star_sprite03 != null)
            {
                adventure_star_sprite03.gameObject.SetActive(true);
            }
        }
        else
        {
            if (adventure_star_sprite01 != null)
            {
                adventure_star_sprite01.gameObject.SetActive(false);
            }
            if (adventure_star_sprite02 != null)
            {
                adventure_star_sprite02.gameObject.SetActive(false);
            }
            if (adventure_star_sprite03 != null)
            {
                adventure_star_sprite03.gameObject.SetActive(false);
            }
        }
    }



}

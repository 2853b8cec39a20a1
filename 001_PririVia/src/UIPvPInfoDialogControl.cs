/*
 * Shows a PvP entry's name, description, prizes and stamina cost in an NGUI dialog.
 * OpenPvPInfoDialog shows the object, shifts a child transform sideways, assigns PPvPData (which
 * fills the labels) and tweens the scale up with iTween. OnStepCallBack fixes the final scale, and
 * ClosePvPInfoDialog shrinks and hides the dialog. Awake hides it on load, and Start hides the
 * lock sprite.
 */
using UnityEngine;
public class UIPvPInfoDialogControl : MonoBehaviour
{
    public UILabel pvp_des_label = null;
    public UILabel pvp_name_label = null;

    //:  +5000
    public UILabel pvp_prize_equipment_label = null;
    //:  +5000
    public UILabel pvp_prize_glod_label = null;
    //: +5000
    public UILabel pvp_prize_xp_label = null;

    //Stamina:-5
    //adventure_stamina_label
    public UILabel adventure_stamina_label = null;
    //显示探索按键
    public GameObject adventure_scout_button = null;

	//显示解锁需要的显示区域
	public UISprite adventure_lock_Sprite=null;
    //界面坐标转换
    public Transform quest_pvp_info_region = null;
    public Transform target_obj_position_transform = null;

    public UISlider event_counter_region_slider01;
    public UISlider event_counter_region_slider02;

    PririVia.PvPData mPvPData = null;
    public PririVia.PvPData PPvPData
    {
        get
        {
            return mPvPData;
        }
        // Each label is null-checked, so unassigned widgets are skipped. A null value is stored
        // but leaves the labels showing the previous entry.
        set
        {
            mPvPData = value;
            //该数据是空数据的情况
            if (mPvPData != null)
            {
                if (pvp_name_label != null)
                {
                    pvp_name_label.text = mPvPData.Name;
                }
                if (pvp_des_label != null)
                {
                    pvp_des_label.text = mPvPData.Desc;
                }
                if (pvp_prize_equipment_label != null)
                {
                    // The equipment prize label shows the Grog value.
                    pvp_prize_equipment_label.text = PririVia.Common.GetNumberToString(mPvPData.Grog);
                }
                if (pvp_prize_glod_label != null)
                {
                    pvp_prize_glod_label.text = PririVia.Common.GetNumberToString(mPvPData.Gold);
                }
                if (pvp_prize_xp_label != null)
                {
                    pvp_prize_xp_label.text = PririVia.Common.GetNumberToString(mPvPData.Exp);
                }
                if (adventure_stamina_label != null)
                {
                    adventure_stamina_label.text = "Stamina: -" + mPvPData.Stamina.ToString();
                }
            }
        }
    }
    public void OpenPvPInfoDialog(PririVia.PvPData mPvPData, float move = 0)
    {
        this.gameObject.SetActive(true);
        // The dialog starts squashed so the tween visibly grows it. The transform is shifted
        // before the data is assigned, so the layout is placed before the labels change.
        this.transform.localScale = new Vector3(0.01f, 0.1f, 1f);

        if (target_obj_position_transform != null)
        {
            Vector3 rPoint = target_obj_position_transform.localPosition;
            rPoint.x = move;
            target_obj_position_transform.localPosition = rPoint;
        }
        PPvPData = mPvPData;
        float time = 0.4f;
        Vector3 scaleTar = new Vector3(1f, 1f, 1f);
        // iTween calls OnStepCallBack by its name string, so renaming that method would stop it
        // from being called.
        iTween.ScaleTo(this.gameObject, iTween.Hash("scale", scaleTar, "time", time, "oncompletetarget", this.gameObject, "oncomplete", "OnStepCallBack", "easetype", iTween.EaseType.easeOutBack));
    }
    void OnStepCallBack()
    {
        this.transform.localScale = new Vector3(1f, 1f, 1f);
    }

    public void ClosePvPInfoDialog()
    {
        this.transform.localScale = new Vector3(0.01f, 0.01f, 0.01f);
        this.gameObject.SetActive(false);
    }
    void Awake()
    {
        this.gameObject.SetActive(false);
    }
    void Start()
    {
		// Nothing else in this class shows the lock sprite again, so it stays hidden after Start.
		if(adventure_lock_Sprite!=null)
		{
			adventure_lock_Sprite.gameObject.SetActive(false);
		}
    }
    void Update()
    {

    }
}

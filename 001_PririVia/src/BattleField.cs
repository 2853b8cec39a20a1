/*
 * Drives a battle HUD panel with two manual skill buttons and their cooldown sliders, a progress
 * bar with a "current/total" label, and an enemy counter. SetManualSkills shows or hides each
 * skill button and stores its cooldown. PlayerSkill01BuffAnima or PlayerSkill02BuffAnima then
 * starts a countdown, and Update drains it each frame into the matching slider. The click handlers
 * forward to assignable callbacks and reorder the two buttons along z. The other setters write
 * values into their widgets and skip any widget left unassigned.
 */
using UnityEngine;

public class BattleField : MonoBehaviour {

    public GameObject holdNode;
    public GameObject normalNode;
    public GameObject destroyNode;
    public GameObject destroyPlayerNode;

    public GameObject holdMonsterNode;
    public UILabel holdWaveLbl;
    public UILabel destroyWaveLbl;

    public UISprite[] normalStars;
    public UISprite[] holdStars;
    public UISprite[] destroyStars;

    /// <summary>
    /// The sliders stay hidden until a countdown starts. The state region is looked up by name
    /// under this transform, which replaces any value set in the Inspector.
    /// </summary>
    void Awake()
    {
        if (role_skill_01_buff_slidder != null)
        {
            role_skill_01_buff_slidder.gameObject.SetActive(false);
        }

        if (role_skill_02_buff_slidder != null)
        {
            role_skill_02_buff_slidder.gameObject.SetActive(false);
        }
        GrogBottleObj = UIManager.FindNode(transform,"role_battle_state_region");

        if(GrogBottleObj!=null)
        {
            GrogBottleObj.gameObject.SetActive(false);
        }
    }

    public Transform GrogBottleObj;

    public GameObject RoleSkillControlRegion;
    public GameObject role_skill_01;
    public GameObject role_skill_02;

    public UISlider role_skill_01_buff_slidder;
    public UISlider role_skill_02_buff_slidder;

    public PririVia.ObjDelegate _OnClickSkill01ItemCallBack;
    public PririVia.ObjDelegate _OnClickSkill02ItemCallBack;

	// Use this for initialization
	void Start () {

	}

    /// <summary>
    /// Cooldown lengths in seconds, used as the time a full slider takes to empty. SetManualSkills
    /// overwrites them.
    /// </summary>
    private float mSkill1CoolDown = 2.0f;
    private float mSkill2CoolDown = 2.0f;

    private float mTagSkill01AnimaTime = 0.0f;
    private float mTagSkill02AnimaTime = 0.0f;
    private bool mPlayerSkill01Anima = false;
    private bool mPlayerSkill02Anima = false;

    /// <summary>
    /// Starts with an empty handler so it can be invoked without a null check.
    /// </summary>
    public event System.Action<int> OnHideBtnClicked = (a) => { };
    private static System.Action<int> so;

    /// <summary>
    /// Runs the assigned callback first. It then puts skill 1 at z -100 and skill 2 at z -1, so the
    /// clicked button ends up with the lower z. OnClickSkill02Item does the mirror image.
    /// </summary>
    void OnClickSkill01Item(GameObject obj)
    {
        if (_OnClickSkill01ItemCallBack != null)
        {
            _OnClickSkill01ItemCallBack(obj);
        }
        if (role_skill_01 != null)
        {
            Vector3 localPos = role_skill_01.transform.localPosition;
            localPos.z = -100;
            role_skill_01.transform.localPosition = localPos;
        }
        if (role_skill_02 != null)
        {
            Vector3 localPos = role_skill_02.transform.localPosition;
            localPos.z = -1;
            role_skill_02.transform.localPosition = localPos;
        }
    }

    void OnClickSkill02Item(GameObject obj)
    {
        if (_OnClickSkill02ItemCallBack != null)
        {
            _OnClickSkill02ItemCallBack(obj);
        }
        if (role_skill_01 != null)
        {
            Vector3 localPos = role_skill_01.transform.localPosition;
            localPos.z = -1;
            role_skill_01.transform.localPosition = localPos;
        }
        if (role_skill_02 != null)
        {
            Vector3 localPos = role_skill_02.transform.localPosition;
            localPos.z = -100;
            role_skill_02.transform.localPosition = localPos;
        }
    }

    /// <summary>
    /// Index 1 or 2 picks the skill, and any other index is ignored. The cooldown is stored even
    /// when the button is hidden. The matching button object must be assigned, since it is not
    /// null-checked.
    /// </summary>
    public void SetManualSkills(int index, bool isExist, float cooldown)
    {
        if (index == 1)
        {
            mSkill1CoolDown = cooldown;
            if (isExist)
            {
                role_skill_01.SetActive(true);
            }
            else
            {
                role_skill_01.SetActive(false);
            }
        }
        else if(index == 2)
        {
            mSkill2CoolDown = cooldown;
            if (isExist)
            {
                role_skill_02.SetActive(true);
            }
            else
            {
                role_skill_02.SetActive(false);
            }
        }
    }

    // Update is called once per frame
    void Update ()
    {
        // The slider shows the fraction of time left: with a 2-second cooldown, 0.5 s after the
        // start it reads 1.5 / 2 = 0.75. On the frame the time runs out, the value is clamped to
        // 0, so the slider ends at exactly 0 and stays visible. The flag is only set after the
        // slider was found non-null, so it is not checked here.
        if (mPlayerSkill01Anima)
        {
            mTagSkill01AnimaTime -= Time.deltaTime;
            if (mTagSkill01AnimaTime <= 0)
            {
                mPlayerSkill01Anima = false;
                mTagSkill01AnimaTime = 0.0f;
            }
            role_skill_01_buff_slidder.value = mTagSkill01AnimaTime / mSkill1CoolDown;
        }

        if (mPlayerSkill02Anima)
        {
            mTagSkill02AnimaTime -= Time.deltaTime;
            if (mTagSkill02AnimaTime <= 0)
            {
                mPlayerSkill02Anima = false;
                mTagSkill02AnimaTime = 0.0f;
            }
            role_skill_02_buff_slidder.value = mTagSkill02AnimaTime / mSkill2CoolDown;
        }
    }

    /// <summary>
    /// Refills the slider and restarts the countdown from the current cooldown, so calling it again
    /// mid-run starts over. Does nothing if no slider is assigned.
    /// </summary>
    public void PlayerSkill01BuffAnima()
    {
        if (role_skill_01_buff_slidder == null)
        {
            return;
        }
        role_skill_01_buff_slidder.gameObject.SetActive(true);
        role_skill_01_buff_slidder.value = 1.0f;
        mTagSkill01AnimaTime = mSkill1CoolDown;
        mPlayerSkill01Anima = true;
    }

    public void PlayerSkill02BuffAnima()
    {
        if (role_skill_02_buff_slidder == null)
        {
            return;
        }
        role_skill_02_buff_slidder.gameObject.SetActive(true);
        role_skill_02_buff_slidder.value = 1.0f;
        mTagSkill02AnimaTime = mSkill2CoolDown;
        mPlayerSkill02Anima = true;
    }

    public UILabel role_battle_state_label;
    public UISlider role_battle_state_slider;

    /// <summary>
    /// The label shows the raw total, while the slider divides by at least 1. For example, curr 3
    /// and all 4 give "3/4" and 0.75, while curr 3 and all 0 give "3/0" and 3.
    /// </summary>
    public void SetBattleStateValue(uint curr, uint all)
    {
        uint tag_all = all;
        if (tag_all <= 0)
        {
            tag_all = 1;
        }
        if (role_battle_state_label != null)
        {
            role_battle_state_label.text = curr.ToString() + "/" + all.ToString();
        }
        if (role_battle_state_slider != null)
        {
            role_battle_state_slider.value = ((float)curr) / ((float)tag_all);
        }
    }

    public UILabel left_enemy_number_label;

    public void SetLeftEnemyNumber(uint number)
    {
        if(left_enemy_number_label != null)
        {
            left_enemy_number_label.text = number.ToString();
        }
    }
}

/*
 * Shows one class row in a looped list. SetValue stores the ClassTemplate and raises a flag. The
 * next Update calls InitData once and clears the flag, so repeated assignments within a frame
 * cause a single refresh. InitData writes the class name, both icons, the lock state and the
 * summed skill levels into widgets that Awake caches by child name. A refresh that finds class
 * skills leaves the inactive icon showing; SetClassClickState switches between the two icons.
 */
using UnityEngine;
using FireEngine;
using PririVia;
using pxtemplate;

public class UIClassItem : LoopListSetValue
{
    /// <summary>
    /// The setter only flags the row; widgets change on the next Update, not here.
    /// </summary>
    public ClassTemplate PClassTemplate 
    {
        get
        {
            return mClassTemplate;
        }

        set 
        {
            mClassTemplate = value;
            mUpdateData = true;
        }
    }

    /// <summary>
    /// Widgets are looked up once by child name, so these name strings must match the prefab's
    /// children. The two regions stay null if not found, and later null checks skip them.
    /// </summary>
    void Awake()
    {
        mSkillNameLabel = UIManager.FindNode(gameObject.transform, "skill_name_label").GetComponent<UILabel>();
        mClassSkillLvLabel = UIManager.FindNode(gameObject.transform, "class_skill_level_label").GetComponent<UILabel>();
        mSkillSlider = UIManager.FindNode(gameObject.transform, "skill_slider").GetComponent<UISlider>();
        mSkillItemIconActiveTexture = UIManager.FindNode(gameObject.transform, "skill_item_icon_active_texture").GetComponent<UITexture>();
        mSkillItemIconInactiveTexture = UIManager.FindNode(gameObject.transform, "skill_item_icon_inactive_texture").GetComponent<UITexture>();
        mSkillLockRegion = UIManager.FindNode(gameObject.transform, "skill_lock_region");
        mSkillUnlockRegion = UIManager.FindNode(gameObject.transform, "skill_unlock_region");
    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Doing the refresh from Update defers the work until the row is active and its Awake
        // lookups are done.
        if (mUpdateData)
        {
            InitData();
            mUpdateData = false;
        }
    }

    /// <summary>
    /// True shows only the active icon and false only the inactive one; a texture that was not
    /// found is skipped.
    /// </summary>
    public void SetClassClickState(bool state)
    {
        if (state)
        {
            if (mSkillItemIconActiveTexture != null)
            {
                mSkillItemIconActiveTexture.gameObject.SetActive(true);
            }
            if (mSkillItemIconInactiveTexture != null)
            {
                mSkillItemIconInactiveTexture.gameObject.SetActive(false);
            }
        }
        else
        {
            if (mSkillItemIconActiveTexture != null)
            {
                mSkillItemIconActiveTexture.gameObject.SetActive(false);
            }
            if (mSkillItemIconInactiveTexture != null)
            {
                mSkillItemIconInactiveTexture.gameObject.SetActive(true);
            }
        }
    }

    /// <summary>
    /// With no template, only the lock region is shown, and the label, icons and slider keep their
    /// previous values. With a template but no class skills for its id, the slider is reset to 0
    /// and the lock region is shown.
    /// </summary>
    void InitData()
    {
        if (mClassTemplate != null)
        {
            if (mSkillNameLabel != null)
            {
                string className = StringManager.Sington().GetClassNameByClassID(mClassTemplate.id);
                mSkillNameLabel.text = className;
            }

            if (mSkillItemIconActiveTexture != null)
            {
                string resName = ClassIcon.GetClassActivityIcon(mClassTemplate.id);
                // An empty icon name leaves the texture as it was.
                if(resName != string.Empty)
                {
                    string full_path = FireResMgr.Sington().GetBundleFileFullPathByName(resName);
                    UIManager.Instance.SetItemIcon(full_path, mSkillItemIconActiveTexture);
                }
            }

            if (mSkillItemIconInactiveTexture != null)
            {
                string resName = ClassIcon.GetClassInactivityIcon(mClassTemplate.id);
                if(resName != string.Empty)
                {
                    string full_path = FireResMgr.Sington().GetBundleFileFullPathByName(resName);
                    UIManager.Instance.SetItemIcon(full_path, mSkillItemIconInactiveTexture);
                }
            }

            // maxSkillLevel starts at 0 and the slider divides by it only when it is positive;
            // the "level/max" label shows the plain sums, e.g. skills at 2/5 and 3/5 read "5/10".
            float skillLevel = 0f;
            float maxSkillLevel = 0f;

            // The slider is cleared here and set again once the skills are summed.
            if (mSkillSlider != null)
            {
                mSkillSlider.value = maxSkillLevel > 0f ? skillLevel / maxSkillLevel : 0f;
            }

            // The lock state follows LockedForAllSkill: when true, the lock region is shown and
            // the unlock region hidden; otherwise the reverse.
            CategoryProperty  classProperty = BasicClassModel.Sington().GetClassSkillsByClass(mClassTemplate.id);
            if (classProperty != null)
            {
                if (classProperty.LockedForAllSkill())
                {
                    if (mSkillLockRegion != null)
                    {
                        mSkillLockRegion.gameObject.SetActive(true);
                    }
                    if (mSkillUnlockRegion != null)
                    {
                        mSkillUnlockRegion.gameObject.SetActive(false);
                    }
                }
                else
                {
                    if (mSkillLockRegion != null)
                    {
                        mSkillLockRegion.gameObject.SetActive(false);
                    }
                    if (mSkillUnlockRegion != null)
                    {
                        mSkillUnlockRegion.gameObject.SetActive(true);
                    }
                }

                // A skill slot that is null or has no Skill adds neither level nor maximum. For
                // example, with only the second skill present at 3/5, the label reads "3/5" and
                // the slider 0.6.
                if (classProperty.GlobalSkill01 != null && classProperty.GlobalSkill01.Skill != null)
                {
                    skillLevel += (float)(classProperty.GlobalSkill01.Skill.Level);
                    maxSkillLevel += (float)(classProperty.GlobalSkill01.MaxLevel);
                }

                if (classProperty.GlobalSkill02 != null && classProperty.GlobalSkill02.Skill != null)
                {
                    skillLevel += (float)(classProperty.GlobalSkill02.Skill.Level);
                    maxSkillLevel += (float)(classProperty.GlobalSkill02.MaxLevel);
                }

                if (mClassSkillLvLabel != null)
                {
                    mClassSkillLvLabel.text = ((int)skillLevel).ToString() + "/" + ((int)maxSkillLevel).ToString();
                }

                if (mSkillSlider != null)
                {
                    // For the 5/10 case the slider is 0.5. With no skills counted, the maximum
                    // stays 0 and the slider is 0.
                    mSkillSlider.value = maxSkillLevel > 0f ? skillLevel / maxSkillLevel : 0f;
                }

                // Each refresh resets the row to the inactive icon, so a selected state must be
                // applied again afterwards.
                SetClassClickState(false);
            }
            else
            {
                if (mSkillLockRegion != null)
                {
                    mSkillLockRegion.gameObject.SetActive(true);
                }
                if (mSkillUnlockRegion != null)
                {
                    mSkillUnlockRegion.gameObject.SetActive(false);
                }
            }
        }
        else
        {
            if (mSkillLockRegion != null)
            {
                mSkillLockRegion.gameObject.SetActive(true);
            }
            if (mSkillUnlockRegion != null)
            {
                mSkillUnlockRegion.gameObject.SetActive(false);
            }
        }
    }

    public override void SetValue(object o)
    {
        PClassTemplate = (ClassTemplate)(o);
    }

    /// <summary>
    /// Set by PClassTemplate and cleared in Update after InitData runs.
    /// </summary>
    private bool mUpdateData = false;
    private ClassTemplate mClassTemplate = null;
    private UILabel mSkillNameLabel;
    private UILabel mClassSkillLvLabel;
    private UISlider mSkillSlider;
    private UITexture mSkillItemIconActiveTexture;
    private UITexture mSkillItemIconInactiveTexture;
    private Transform mSkillLockRegion;
    private Transform mSkillUnlockRegion;
}

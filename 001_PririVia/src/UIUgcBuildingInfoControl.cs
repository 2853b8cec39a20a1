/*
 * Fills a building panel from one BuildingInfoData record, showing either a building's current
 * stats or what its next upgrade changes, using NGUI labels, textures, buttons and a grid held in
 * public fields. Every Open method stores the record in mCurBuildingInfoData, turns on one of the
 * two shared backgrounds and its own dialog root, writes the widgets through null-tolerant
 * helpers, and in all but the dock upgrade case hides everything when handed null. No Open method
 * hides another building's dialog root, so switching straight from one dialog to another needs
 * CloseAllBuildingInfoDialog in between or both stay active. Clicks are not acted on here: each
 * handler forwards to an ObjDelegate field set from outside, and does nothing while that field is
 * null.
 */
using UnityEngine;
using PririVia;
using ProtoBuf;

public class UIUgcBuildingInfoControl : MonoBehaviour
{
    /// <summary>
    /// Prefix placed before the level number on every current-level label. With this default text
    /// and a level of 3 the label reads " Level 3". Awake replaces the default with the localized
    /// UGC_CURRENT_LEVEL_TEXT string, so the literal only appears if an Open method runs before
    /// Awake.
    /// </summary>
    private string mBuildingCurrLevel = " Level ";
    /// <summary>
    /// Lead-in for the lock label of the base, attack and heal upgrade dialogs, followed directly
    /// by the required base level. With this default and a required level of 5 the label reads
    /// "Need base level [FF0000]5", the tag being NGUI colour markup for the number. Awake
    /// overwrites it with UGC_OTHER_UPGRATE_TEXT.
    /// </summary>
    private string mOtherBuildingUpgrateDes = "Need base level [FF0000]";
    //job building
    public GameObject building_info_dialog01_backgroud;
    /// <summary>
    /// Second shared backdrop. Only the headquarters upgrade dialog turns it on; every other Open
    /// method turns it off and turns dialog01 on instead, so the two are never on together after an
    /// Open call.
    /// </summary>
    public GameObject building_info_dialog02_backgroud;
    /// <summary>
    /// Record behind the dialog opened last. Every Open method assigns it before anything else,
    /// null included, and then reads all its values from it.
    /// </summary>
    public BuildingInfoData mCurBuildingInfoData;

    //************************Wall Building*******************
    public GameObject building_info_Wall_dialog;
    /// <summary>
    /// Wall info widgets. The curr_hp label receives mMaxHp, and the main label receives the
    /// building name.
    /// </summary>
    public UILabel building_info_wall_curr_hp_label;
    public UILabel building_info_wall_hp_title_label;
    public UITexture info_wall_texture;
    public UILabel building_info_wall_main_label;
    public UITexture building_info_wall_icon_texture;
    public UILabel building_info_wall_curlevel_label;
    public UILabel info_wall_building_des_label;

    //************************Base Building*******************
    public GameObject info_base_building_info_dialog;    
    /// <summary>
    /// Base info widgets. Unlike most info dialogs, this one writes its labels directly with its
    /// own null checks, shows mCurrMaxGuard beside mMaxHp, and has no level label.
    /// </summary>
    public UILabel info_base_building_des_label;
    public UILabel info_base_building_hp_label;
    public UILabel info_base_building_guard_label;
    public UILabel info_base_info_title_label;
    public UITexture info_base_building_icon_texture;
    //************************Brewery Building*******************
    public GameObject building_info_brewery_dialog;
    /// <summary>
    /// Brewery info widgets. Storage is shown as "current / max", and output is the hourly rate
    /// that GetOutPutByHour derives from the yield amount and period.
    /// </summary>
    public UILabel building_info_brewery_quarters_curr_storage_label;
    public UILabel building_info_brewery_quarters_storage_title_label;
    public UITexture info_brewery_storage_texture;
    public UITexture building_info_brewery_icon_texture;
    public UILabel build_info_brewery_curlevel_label;
    public UILabel building_infobrewery_title_label;
    public UILabel building_info_brewery_curr_hp_label;
    public UILabel building_info_brewery_hp_title_label;
    public UITexture info_brewery_hp_texture;
    public UILabel building_info_brewery_curr_output_label;
    public UILabel building_info_brewery_output_title_label;
    public UITexture info_output_texture;
    public UILabel building_info_brewery_time_title_label;
    public UILabel info_brewery_building_des_label;
    //************************Cellar Building*******************
    public GameObject building_info_cellar_dialog;
    /// <summary>
    /// Cellar info widgets. The curr_storage label receives only mStoreMax, with no current amount
    /// beside it.
    /// </summary>
    public UILabel info_cellar_building_des_label;
    public UILabel building_info_cellar_curr_storage_label;
    public UILabel building_info_cellar_storage_title_label;
    public UITexture info_cellar_storage_texture;
    public UITexture building_info_cellear_icon_texture;
    public UILabel building_info_cellear_curlevel_label;
    public UILabel building_info_cellear_main_title_label;
    public UILabel building_info_cellar_curr_hp_label;
    public UILabel building_info_cellar_hp_title_label;
    public UITexture info_cellar_hp_texture;
    //************************AttackPanel Building*******************
    public GameObject building_info_defence_attack_dialog;
    /// <summary>
    /// Defence attack info widgets. The count label shows how many are built out of how many are
    /// unlocked, as "built/unlocked".
    /// </summary>
    public UILabel defence_attack_building_attack_label;
    public UILabel defence_attack_building_damage_type_label;
    public UILabel defence_attack_building_des_label;
    public UILabel defence_attack_building_hp_label;
    public UILabel defence_attack_building_count_label;
    public UILabel defence_attack_building_info_title_label;
    public UITexture defence_attack_building_icon_texture;
    //************************HealPanel Building*******************
    public GameObject building_info_defence_heal_dialog;
    /// <summary>
    /// Heal info widgets. The add label is filled from mAttack, the same field the attack dialog
    /// uses for its attack value.
    /// </summary>
    public UILabel heal_attack_building_add_label;
    public UILabel heal_attack_building_count_label;
    public UILabel heal_attack_building_damage_type_label;
    public UILabel heal_attack_building_des_label;
    public UILabel heal_attack_building_hp_label;
    public UILabel heal_attack_building_info_title_label;
    public UITexture heal_building_icon_texture;
    ////************************Dock Building*******************
    public GameObject building_info_dock_dialog;
    /// <summary>
    /// Dock info widgets. The dock shows only name, description, level, max HP and icon, without
    /// storage or output.
    /// </summary>
    public UILabel building_info_dock_curr_hp_label;
    public UILabel building_info_dock_hp_title_label;
    public UITexture info_dock_texture;
    public UILabel building_info_dock_title_label;
    public UITexture building_info_dock_icon_texture;
    public UILabel building_info_dock_curlevel_label;
    public UILabel info_dock_building_des_label;
    /// <summary>
    /// Click hooks for the four dock actions. They are assigned from outside, and
    /// OnClickArrageButton, OnClickFigureheadButton, OnClickCombineButton and OnClickSalvageButton
    /// pass the clicked object straight to them.
    /// </summary>
    public ObjDelegate _OnClickArrageButtonCallBack;
    public ObjDelegate _OnClickFigureheadButtonCallBack;
    public ObjDelegate _OnClickCombineButtonCallBack;
    public ObjDelegate _OnClickSalvageButtonCallBack;
    //////************************GoldMine Building*******************
    public GameObject building_info_gold_mine_dialog;
    /// <summary>
    /// Gold mine info widgets. They are filled in the same way as the brewery: hourly output,
    /// "current / max" storage, max HP, name, description and level.
    /// </summary>
    public UILabel building_info_gold_mine_curr_hp_label;   
    public UILabel building_info_gold_mine_hp_title_label;
    public UITexture info_gold_mine_texture;
    public UILabel building_info_gold_mine_output_curr_label;
    public UILabel building_info_gold_mine_output_title_label;
    public UITexture info_gold_mine_output_texture;
    public UILabel building_info_gold_mine_curr_storage_label;
    public UILabel building_info_gold_mine_storage_title_label;
    public UITexture info_gold_mine_storage_texture;
    public UILabel brewery_info_gold_mine_building_des_label;
    public UITexture building_info_gold_mine_icon_texture;
    public UILabel building_info_gold_mine_curlevel_label;
    public UILabel building_ingo_gold_mine_title_label;
    //////************************GoldStorage Building*******************
    public GameObject building_info_gold_storage_dialog;
    /// <summary>
    /// Gold storage info widgets. As with the cellar, the storage label gets mStoreMax alone.
    /// </summary>
    public UILabel building_info_gold_curr_storage_label;
    public UILabel building_info_gold_storage_title_label;
    public UITexture info_gold_storage_texture;
    public UILabel building_info_gold_storage_curr_hp_label;
    public UILabel building_info_gold_storage_hp_title_label;
    public UITexture info_gold_storage_hp_texture;
    public UILabel building_info_gold_storage_main_title_label;
    public UITexture building_info_gold_storage_icon_texture;
    public UILabel building_info_gold_storage_curlevel_label;
    public UILabel info_gold_storage_building_des_label;
    //////////////********************HeadQuarters Building******************
    public GameObject building_info_head_quarters_dialog;
    /// <summary>
    /// Headquarters info widgets. Output is an hourly rate, storage is mStoreMax alone, and HP is
    /// mMaxHp.
    /// </summary>
    public GameObject building_info_head_quarters_outpanel;
    public UILabel building_info_head_quarters_curr_output_label;
    public UILabel building_info_head_quarters_output_title_label;
    public UITexture info_head_quarters_output_texture;
    public GameObject building_info_head_quarters_hppanel;
    public UILabel building_info_head_quarters_curr_hp_label;
    public UILabel building_info_head_quarters_hp_title_label;
    public UITexture info_head_quarters_hp_texture;
    public UILabel building_info_head_quarters_main_title_label;
    public UITexture building_info_head_quarters_icon_texture;
    public UILabel info_head_quarters_curlevel_label;
    public GameObject building_info_head_quarters_storagepanel;
    public UILabel building_info_head_quarters_curr_storage_label;
    public UILabel building_info_head_quarters_storage_title_label;
    public UITexture info_head_quarters_texture;
    public UILabel info_head_quarters_building_des_label;

    /// <summary>
    /// Wall upgrade widgets. Each open hides all three buttons and then shows exactly one: Maxed
    /// when there is no level curve, the normal button when the upgrade is allowed, or Locked
    /// together with the needlevel text.
    /// </summary>
    public GameObject building_upgrade_Wall_dialog;
    public UILabel building_upgrade_wall_curr_hp_label;
    public UILabel building_upgrade_wall_next_hp_label;
    public UILabel building_upgrade_wall_operator_hp_label;
    public UILabel building_upgrade_wall_hp_title_label;
    public UITexture wall_hp_texture;
    public UILabel building_upgrade_wall_info_title_label;
    public UITexture building_upgrade_wall_icon_texture;
    public UILabel building_upgrade_wall_level_label;
    public UIButton building_upgrade_wall_button;
    public UILabel building_upgrade_wall_money_label;
    public UILabel building_upgrade_wall_time_label;
    public UILabel building_upgrade_wall_time_label_title;
    public UILabel building_upgrade_wall_curlevel_label;
    public GameObject building_upgrade_wall_button_region;
    public UIButton building_upgrade_wall_button_Locked;
    public UILabel building_upgrade_wall_needlevel_label;
    public UITexture wall_needbuild_Stronghold;
    public UIButton building_upgrade_wall_button_Maxed;

    //////////////////////****************Base Buliding**********************
    public GameObject upgrade_building_base_dialog;
    /// <summary>
    /// Base upgrade widgets. The next_hp and next_guard labels show the absolute next values rather
    /// than differences, and the lock label replaces the button region when the upgrade is not
    /// allowed.
    /// </summary>
    public UILabel building_upgrade_base_des_label;
    public UILabel building_upgrade_base_curr_hp_label;
    public UILabel building_upgrade_base_next_hp_label;    
    public UILabel building_upgrade_base_curr_guard_label;
    public UILabel building_upgrade_base_next_guard_label;
    public UILabel upgrade_base_building_info_title_label;
    public UILabel building_upgrade_base_money_label;
    public UILabel building_upgrade_base_time_label;
    public UILabel building_upgrade_base_lock_label;
    public UILabel building_upgrade_base_level_label;
    public BoxCollider upgrade_base_building_button;
    public GameObject upgrade_base_building_button_region;
    public UITexture upgrade_base_building_icon_texture;
    /// <summary>
    /// Hook for the upgrade button that OnClickHeadQuartersUpgradeButton forwards to. It receives
    /// this control's own GameObject, not the clicked one.
    /// </summary>
    public ObjDelegate _OnClickHeadQuartersUpgradeButtonCallBack;

    //////////////////////****************Brewery Buliding**********************
    public GameObject building_upgrade_brewer_dialog;
    /// <summary>
    /// Brewery upgrade widgets. Each stat has curr, next and operator labels; next holds the
    /// increase, and next and operator are hidden together when there is no level curve.
    /// </summary>
    public UITexture building_upgrade_brewaer_icon_texture;
    public UILabel building_upgrade_brewery_info_title_label;
    public UILabel building_upgrade_brewery_curr_output_label;
    public UILabel building_upgrade_brewery_next_output_label;
    public UILabel building_upgrade_brewery_operator_output_label;
    public UILabel building_upgrade_brewery_output_title_label;
    public UITexture brewer_output_texture;
    public UILabel building_upgrade_brewery_curr_hp_label;
    public UILabel building_upgrade_brewery_next_hp_label;
    public UILabel building_upgrade_brewery_operator_hp_label;
    public UILabel building_upgrade_brewery_hp_title_label;
    public UITexture brewer_hp_texture;
    public UILabel building_upgrade_brewery_curr_storage_label;
    public UILabel building_upgrade_brewery_next_storage_label;
    public UILabel building_upgrade_brewery_operator_storage_label;
    public UILabel building_upgrade_brewery_storage_title_label;
    public UITexture brewer_storage_texture;
    public UILabel building_upgrade_brewery_level_label;
    public UIButton building_upgrade_brewery_button;
    public UILabel building_upgrade_brewery_money_label;
    public GameObject building_upgrade_brewery_button_region;
    public UILabel building_upgrade_brewery_time_label;
    public UILabel building_upgrade_brewery_curlevel_label;
    public UIButton building_upgrade_brewer_button_Maxed;
    public UIButton building_upgrade_brewer_button_Locked;
    public UILabel building_upgrade_brewer_needlevel_label;
    public UITexture brewer_needbuild_Stronghold;
    /// <summary>
    /// Hook behind OnClickBrewerUpgradeButton. It receives this control's GameObject.
    /// </summary>
    public ObjDelegate _OnClickBrewerUpgradeButtonCallBack;
    //////////////////////****************Cellar Buliding**********************
    public GameObject building_upgrade_cellar_dialog;
    /// <summary>
    /// Cellar upgrade widgets, following the same curr/next/operator and three-button layout as the
    /// brewery, but with storage and HP only.
    /// </summary>
    public UILabel building_upgrade_cellar_curr_storage_label;
    public UILabel building_upgrade_cellar_next_storage_label;
    public UILabel building_upgrade_cellar_operator_storage_label;
    public UILabel building_upgrade_cellar_storage_title_label;
    public UITexture building_upgrade_cellar_icon_texture;
    public UILabel building_upgrade_cellar_level_label;
    public UIButton building_upgrade_cellar_button;
    public UILabel building_upgrade_cellar_money_label;
    public UILabel building_upgrade_cellar_time_label_title;
    public UILabel building_upgrade_cellar_time_label;
    public UILabel building_upgrade_cellar_cur_level_label;
    public UILabel building_upgrade_cellar_info_title_label;
    public UILabel building_upgrade_cellar_curr_hp_label;
    public UILabel building_upgrade_cellar_next_hp_label;
    public UILabel building_upgrade_cellar_operator_hp_label;
    public UILabel building_upgrade_cellar_hp_title_label;
    public UITexture cellar_hp_texture;
    public GameObject building_upgrade_cellar_button_region;
    public UIButton building_upgrade_cellar_button_Locked;
    public UILabel building_upgrade_cellar_needlevel_label;
    public UITexture cellar_needbuild_Stronghold;
    public UIButton building_upgrade_cellar_button_Maxed;
    public ObjDelegate _OnClickCellarUpgradeButtonCallBack;
    //////////////////////****************DefenceAttack Buliding**********************
    public GameObject building_upgrade_defence_attack_dialog;
    /// <summary>
    /// Defence attack upgrade widgets. There is no Maxed or Locked button; mCanUpgrade alone
    /// switches between the button region and the lock label.
    /// </summary>
    public UILabel building_upgrade_defence_attack_money_label;
    public UILabel building_upgrade_defence_building_lock_label;
    public UILabel building_upgrade_defence_building_time_label;
    public UILabel building_upgrade_defence_building_level_label;
    public UILabel building_upgrade_defence_attack_curr_hp_label;
    public UILabel building_upgrade_defence_attack_next_hp_label;    
    public UILabel building_upgrade_defence_curr_attack_label;
    public UILabel building_upgrade_defence_next_attack_label;
    public UILabel building_upgrade_defence_attack_count_label;
    public UILabel building_upgrade_defence_attack_title_label;
    public UILabel building_upgrade_defence_attack_damage_type_label;
    public UILabel building_upgrade_defence_attack_des_label;
    public UITexture building_upgrade_defence_attack_icon_texture;
    public BoxCollider building_upgrade_defence_attack_button;
    public GameObject building_upgrade_defence_attack_button_region;
    public ObjDelegate _OnClickAttackUpgradeButtonCallBack;
    //////////////////////****************HealPanel Buliding**********************
    public GameObject building_upgrade_defence_heal_dialog;
    /// <summary>
    /// Heal upgrade widgets, using the same region-or-lock-label switch as the defence attack
    /// upgrade.
    /// </summary>
    public UILabel building_upgrade_defence_heal_money_label;
    public UILabel building_upgrade_defence_heal_time_label;
    public UILabel building_upgrade_defence_heal_lock_label;
    public UILabel building_upgrade_defence_heal_level_label;
    public UILabel building_upgrade_defence_heal_des_label;    
    public UILabel upgrade_heal_defence_building_curr_add_label;
    public UILabel upgrade_heal_defence_building_next_add_label;                
    public UILabel upgrade_heal_defence_building_damage_type_label;
    public UILabel upgrade_heal_defence_building_curr_hp_label;
    public UILabel upgrade_heal_defence_building_next_hp_label;
    public UILabel upgrade_heal_defence_building_info_title_label;
    public UILabel upgrade_heal_defence_building_count_label;
    public UITexture upgrade_heal_building_icon_texture;
    public BoxCollider building_upgrade_defence_heal_button;
    public GameObject building_upgrade_defence_heal_button_region;
    public ObjDelegate _OnClickHealUpgradeButtonCallBack;

    //////////////////////****************Dock Buliding**********************
    public GameObject building_upgrade_dock_dialog;
    /// <summary>
    /// Dock upgrade widgets, using the three-button pattern with an HP difference as the only stat.
    /// </summary>
    public UITexture building_upgrade_dock_icon_texture;
    public UILabel building_upgrade_dock_level_label;
    public UIButton building_upgrade_dock_button;
    public UILabel building_upgrade_dock_money_label;
    public UILabel building_upgrade_dock_time_label;
    public UILabel building_upgrade_dock_curlevel_label;
    public UILabel building_upgrade_dock_info_title_label;
    public UILabel building_upgrade_dock_curr_hp_label;
    public UILabel building_upgrade_dock_next_hp_label;
    public UILabel building_upgrade_dock_operator_hp_label;
    public UILabel building_upgrade_dock_hp_title_label;
    public UITexture dock_hp_texture;
    public GameObject building_upgrade_dock_button_region;
    public UIButton building_upgrade_dock_button_Locked;
    public UILabel building_upgrade_dock_needlevel_label;
    public UITexture dock_needbuild_Stronghold;
    public UIButton building_upgrade_dock_button_Maxed;
    public ObjDelegate _OnClickDockUpgradeButtonCallBack;
    //////////////////////****************GoldMine Buliding**********************
    public GameObject building_upgrade_gold_mine_dialog;
    /// <summary>
    /// Gold mine upgrade widgets, with curr/next/operator triples for HP, output and storage.
    /// </summary>
    public UILabel building_upgrade_gold_mine_curr_hp_label;
    public UILabel building_upgrade_gold_mine_next_hp_label;
    public UILabel building_upgrade_gold_mine_operator_hp_label;
    public UILabel building_upgrade_gold_mine_hp_title_label;
    public UITexture gold_mine_hp_texture;
    public UILabel building_upgrade_gold_mine_curr_output_label;
    public UILabel building_upgrade_gold_mine_next_output_label;
    public UILabel building_upgrade_gold_mine_operator_output_label;
    public UILabel building_upgrade_gold_mine_hp_output_title_label;
    public UILabel building_upgrade_head_quarters_curr_hp_label;
    public UITexture gold_mine_output_texture;
    public UILabel building_upgrade_gold_mine_curr_storage_label;
    public UILabel building_upgrade_gold_mine_next_storage_label;
    public UILabel building_upgrade_gold_mine_operator_storage_label;
    public UILabel building_upgrade_gold_mine_output_title_label;
    public UITexture gold_mine_storage_texture;
    /// <summary>
    /// The gold mine upgrade dialog loads its icon into this texture. The headquarters upgrade
    /// dialog uses building_upgrade_head_quarters_mainicon_texture instead.
    /// </summary>
    public UITexture building_upgrade_head_quarters_icon_texture;
    public UILabel building_upgrade_gold_mine_level_label;
    public UIButton building_upgrade_gold_mine_button;
    public UILabel building_upgrade_gold_mine_money_label;
    public UILabel building_upgrade_gold_mine_time_label_title;
    public UILabel building_upgrade_gold_mine_time_label;
    public UILabel building_upgrade_gold_mine_curlevel_label;
    public UILabel building_upgrade_gold_mine_info_title_label;
    public GameObject building_upgrade_gold_mine_button_region;
    public UIButton building_upgrade_gold_mine_button_Locked;
    public UILabel building_upgrade_gold_mine_needlevel_label;
    public UITexture gold_mine_needbuild_Stronghold;
    public UIButton building_upgrade_gold_mine_button_Maxed;
    public ObjDelegate _OnClickGoldMineUpgradeButtonCallBack;
    //////////////////////****************GoldStorage Buliding**********************
    public GameObject building_upgrade_gold_storage_dialog;
    /// <summary>
    /// Gold storage upgrade widgets, with curr/next/operator triples for HP and storage and the
    /// three-button pattern.
    /// </summary>
    public UILabel building_upgrade_gold_storage_curr_hp_label;
    public UILabel building_upgrade_gold_storage_next_hp_label;
    public UILabel building_upgrade_gold_storage_operator_hp_label;
    public UILabel building_upgrade_gold_storage_hp_title_label;
    public UITexture gold_storage_hp_texture;
    public UILabel building_upgrade_gold_storage_curr_storage_label;
    public UILabel building_upgrade_gold_storage_next_storage_label;
    public UILabel building_upgrade_gold_storage_operator_storage_label;
    public UILabel building_upgrade_gold_storage_storage_title_label;
    public UITexture gold_storage_texture;
    public UILabel building_upgrade_gold_storage_info_title_label;
    public UITexture building_upgrade_gold_storage_icon_texture;
    public UILabel building_upgrade_gold_storage_level_label;
    public UIButton building_upgrade_gold_storage_button;
    public UILabel building_upgrade_gold_storage_money_label;
    public UILabel building_upgrade_gold_storage_time_label;
    public UILabel building_upgrade_gold_storage_time_label_title;
    public UILabel building_upgrade_gold_storage_curlevel_label;
    public GameObject building_upgrade_gold_storage_button_region;
    public UIButton building_upgrade_gold_storage_button_Locked;
    public UILabel building_upgrade_gold_storage_needlevel_label;
    public UITexture gold_storage_needbuild_Stronghold;
    public UIButton building_upgrade_gold_storage_button_Maxed;    
    public ObjDelegate _OnClickGoldStorageUpgradeButtonCallBack;
    //////////////////////****************HeadQuarters Buliding**********************
    public GameObject building_upgrade_head_quarters_dialog;
    /// <summary>
    /// Slots of the headquarters unlock list. The first four take entries of mBuildingUnlockData in
    /// index order. The fifth holds skill unlock data and is only ever cleared here.
    /// </summary>
    public UIHeadQuartersItem upgrade_item_001;
    public UIHeadQuartersItem upgrade_item_002;
    public UIHeadQuartersItem upgrade_item_003;
    public UIHeadQuartersItem upgrade_item_004;
    public UIHeadQuartersItem upgrade_item_005;
    /// <summary>
    /// NGUI grid that lays out the unlock slots. It is shown only when mBaseCanLvlUp is set, and it
    /// is asked to reposition at the end of every headquarters upgrade open.
    /// </summary>
    public UIGrid upgrade_head_quarters_item_list_region;
    public UITexture building_upgrade_head_quarters_mainicon_texture;
    public UILabel building_upgrade_head_quarters_level_label;
    public UILabel building_upgrade_head_quarters_money_label;
    public UIButton building_upgrade_head_quarters_button;
    public UILabel building_upgrade_head_quarters_time_label;
    public UILabel building_upgrade_head_quarters_time_label_title;
    public UILabel building_upgrade_head_quarters_unlocklevel_label;
    public UILabel building_upgrade_head_quarters_curlevel_label;
    public UILabel building_upgrade_head_quarters_info_title_label;
    /// <summary>
    /// Receives mMaxHp in the headquarters upgrade dialog. The next_hp label beside it shows only
    /// the increase.
    /// </summary>
    public UILabel building_upgrade_head_quarters_maincurr_hp_label;
     
    public UILabel building_upgrade_head_quarters_next_hp_label;
    public UILabel building_upgrade_head_quarters_operator_hp_label;
    public UILabel building_upgrade_head_quarters_hp_title_label;
    public UITexture head_quarters_texture;
    public GameObject building_upgrade_head_quarters_button_region;
    public UIButton building_upgrade_head_quarters_button_Locked;
    public UILabel building_upgrade_head_quarters_needlevel_label;
    public UITexture head_quarters_needbuild_Stronghold;
    public UIButton building_upgrade_head_quarters_button_Maxed;
    /// <summary>
    /// Hook behind OnCloseUgcBuildingDialog. It gets the clicked object; nothing in this class
    /// hides dialogs on close.
    /// </summary>
    public ObjDelegate _OnCloseUgcBuildingDialogCallBack;
    /// <summary>
    /// Hook behind OnClickCloseButton. Closing is left to whoever assigns it, which can call
    /// CloseAllBuildingInfoDialog.
    /// </summary>
    public ObjDelegate _OnClickCloseButtonCallBack;
    

    // Use this for initialization
    void Awake()
    {
        // Hides both backgrounds and every dialog root first, so the panel starts blank until an
        // Open method runs.
        CloseAllBuildingInfoDialog();
        // The localized strings replace the field defaults here, so every label built later uses
        // the localized text.
        mBuildingCurrLevel = StringManager.Sington().GetUIString("UGC_CURRENT_LEVEL_TEXT");
        // This localized text becomes the lead-in of the lock labels in the base, attack and heal
        // upgrade dialogs.
        mOtherBuildingUpgrateDes = StringManager.Sington().GetUIString("UGC_OTHER_UPGRATE_TEXT");
    }

    // Use this for initialization
    void Start()
    {    
    }

    // Update is called once per frame
    void Update()
    {
    }

    ///////////////////////////////////////////Wall Building//////////////////////////
    public void OpenWallBuildingInfoDialog(BuildingInfoData buildingInfoData)
    {
        // Shows the wall info panel with name, description, current level, max HP and icon. The
        // record is stored before the null test, so a null call also clears mCurBuildingInfoData.
        mCurBuildingInfoData = buildingInfoData;
        if (mCurBuildingInfoData != null)
        {
            // Each background and dialog field is checked for null because every one is optional;
            // an unassigned one is simply skipped.
            if (building_info_dialog01_backgroud != null)
            {
                building_info_dialog01_backgroud.SetActive(true);
            }

            if (building_info_dialog02_backgroud != null)
            {
                building_info_dialog02_backgroud.SetActive(false);
            }

            if (building_info_Wall_dialog != null)
            {
                building_info_Wall_dialog.SetActive(true);
            }            
            // setLabelControl skips unassigned labels, so a layout missing any of these still
            // opens without error.
            setLabelControl(building_info_wall_curr_hp_label, mCurBuildingInfoData.mMaxHp.ToString());            
            setLabelControl(info_wall_building_des_label, mCurBuildingInfoData.mDesc);
            // Concatenation gives, for example, " Level 3" with the default prefix and level 3.
            setLabelControl(building_info_wall_curlevel_label, mBuildingCurrLevel + mCurBuildingInfoData.mLevel.ToString());
            setLabelControl(building_info_wall_main_label, mCurBuildingInfoData.mName);

            // The icon is loaded only when a path is present. With an empty path the texture keeps
            // whatever it showed last.
            if (building_info_wall_icon_texture != null && mCurBuildingInfoData.mBuildingIconPath != string.Empty)
            {
                UIManager.Instance.SetItemIcon(mCurBuildingInfoData.mBuildingIconPath, building_info_wall_icon_texture);                
            }
        } 
        else
        {
            // A null record hides both backgrounds and all dialogs, so any Open method can be used
            // to clear the panel.
            CloseAllBuildingInfoDialog();
        }
    }
    ///////////////////////////////////////////Base Building//////////////////////////
    public void OpenBaseBuildingInfoDialog(BuildingInfoData buildingInfoData)
    {
        // Shows the base info panel with max HP, guard, name, description and icon. It has no
        // level label.
        mCurBuildingInfoData = buildingInfoData;
        if (mCurBuildingInfoData != null)
        {
            if (building_info_dialog01_backgroud != null)
            {
                building_info_dialog01_backgroud.SetActive(true);
            }

            if (building_info_dialog02_backgroud != null)
            {
                building_info_dialog02_backgroud.SetActive(false);
            }

            if (info_base_building_info_dialog != null)
            {
                info_base_building_info_dialog.SetActive(true);
            }

            // Each label is written only if assigned. HP and guard come from mMaxHp and
            // mCurrMaxGuard as plain numbers.
            if (info_base_building_hp_label != null)
            {
                info_base_building_hp_label.text = mCurBuildingInfoData.mMaxHp.ToString();
            }

            if (info_base_building_guard_label != null)
            {
                info_base_building_guard_label.text = mCurBuildingInfoData.mCurrMaxGuard.ToString();
            }

            if (info_base_info_title_label != null)
            {
                info_base_info_title_label.text = mCurBuildingInfoData.mName;
            }

            
            if (info_base_building_des_label != null)
            {
                info_base_building_des_label.text = mCurBuildingInfoData.mDesc;
            }

            


            // Same icon rule as the other dialogs: an empty path leaves the texture as it was.
            if (info_base_building_icon_texture != null && mCurBuildingInfoData.mBuildingIconPath != string.Empty)
            {
                UIManager.Instance.SetItemIcon(mCurBuildingInfoData.mBuildingIconPath, info_base_building_icon_texture);                
            }
        }
        else
        {
            // Null input hides everything, as in the other Open methods.
            CloseAllBuildingInfoDialog();
        }
    }

    ///////////////////////////////////////////Brewery Building//////////////////////////
    public void OpenBreweryBuildingInfoDialog(BuildingInfoData buildingInfoData)
    {
        // Shows brewery info. Output is converted to a per-hour figure, and storage is shown as
        // current against capacity.
        mCurBuildingInfoData = buildingInfoData;
        if (mCurBuildingInfoData != null)
        {
            if (building_info_dialog01_backgroud != null)
            {
                building_info_dialog01_backgroud.SetActive(true);
            }

            if (building_info_dialog02_backgroud != null)
            {
                building_info_dialog02_backgroud.SetActive(false);
            }

            if (building_info_brewery_dialog != null)
            {
                building_info_brewery_dialog.SetActive(true);
            }

            // For example, a yield of 10 every 20 seconds gives 10/20 = 0.5 per second, times 3600
            // = 1800 per hour. A zero amount or period shows 0.
            uint outPutByHour = GetOutPutByHour(mCurBuildingInfoData.mYieldSpeedAmount, mCurBuildingInfoData.mYieldSpeedTime);
            setLabelControl(building_info_brewery_curr_output_label, outPutByHour.ToString());

            // A current store of 120 and a maximum of 500 produce "120 / 500".
            string meString = string.Format("{0} / {1}", mCurBuildingInfoData.mCurrentStore, mCurBuildingInfoData.mStoreMax);

            setLabelControl(building_info_brewery_quarters_curr_storage_label, meString);
            setLabelControl(building_info_brewery_curr_hp_label, mCurBuildingInfoData.mMaxHp.ToString());
            setLabelControl(building_infobrewery_title_label, mCurBuildingInfoData.mName);
            setLabelControl(info_brewery_building_des_label, mCurBuildingInfoData.mDesc);
            // The level line combines the localized prefix with mLevel, as in every info dialog
            // that has one.
            setLabelControl(build_info_brewery_curlevel_label, mBuildingCurrLevel + mCurBuildingInfoData.mLevel.ToString());

            if (building_info_brewery_icon_texture != null && mCurBuildingInfoData.mBuildingIconPath != string.Empty)
            {
                UIManager.Instance.SetItemIcon(mCurBuildingInfoData.mBuildingIconPath, building_info_brewery_icon_texture);
            }
        }
        else
        {
            CloseAllBuildingInfoDialog();
        }
    }
    ///////////////////////////////////////////Cellar Building//////////////////////////
    public void OpenCellarBuildingInfoDialog(BuildingInfoData buildingInfoData)
    {
        // Shows cellar info: capacity, max HP, name, description, level and icon.
        mCurBuildingInfoData = buildingInfoData;
        if (mCurBuildingInfoData != null)
        {
            if (building_info_dialog01_backgroud != null)
            {
                building_info_dialog01_backgroud.SetActive(true);
            }

            if (building_info_dialog02_backgroud != null)
            {
                building_info_dialog02_backgroud.SetActive(false);
            }

            if (building_info_cellar_dialog != null)
            {
                building_info_cellar_dialog.SetActive(true);
            }
            // Only the maximum is formatted, so a cellar with a capacity of 800 shows "800"
            // whatever it currently holds.
            string meString = string.Format("{0}", mCurBuildingInfoData.mStoreMax);
            setLabelControl(building_info_cellar_curr_storage_label, meString);
            setLabelControl(building_info_cellar_curr_hp_label, mCurBuildingInfoData.mMaxHp.ToString());           
            setLabelControl(building_info_cellear_main_title_label, mCurBuildingInfoData.mName);
            setLabelControl(info_cellar_building_des_label, mCurBuildingInfoData.mDesc);
            setLabelControl(building_info_cellear_curlevel_label, mBuildingCurrLevel + mCurBuildingInfoData.mLevel.ToString());
         
            if (building_info_cellear_icon_texture != null && mCurBuildingInfoData.mBuildingIconPath != string.Empty)
            {                
                UIManager.Instance.SetItemIcon(mCurBuildingInfoData.mBuildingIconPath, building_info_cellear_icon_texture);
            }
        }
        else
        {
            CloseAllBuildingInfoDialog();
        }
    }

    ///////////////////////////////////////////Defence Attack Building//////////////////////////
    public void OpenDefenceAttackBuildingInfoDialog(BuildingInfoData buildingInfoData)
    {
        // Shows defence attack info. Every label is null-checked inline rather than through
        // setLabelControl.
        mCurBuildingInfoData = buildingInfoData;
        if (mCurBuildingInfoData != null)
        {
            if (building_info_dialog01_backgroud != null)
            {
                building_info_dialog01_backgroud.SetActive(true);
            }

            if (building_info_dialog02_backgroud != null)
            {
                building_info_dialog02_backgroud.SetActive(false);
            }

            if (building_info_defence_attack_dialog != null)
            {
                building_info_defence_attack_dialog.SetActive(true);
            }

            if (defence_attack_building_attack_label != null)
            {
                defence_attack_building_attack_label.text = mCurBuildingInfoData.mAttack.ToString();
            }

            if (defence_attack_building_hp_label != null)
            {
                defence_attack_building_hp_label.text = mCurBuildingInfoData.mMaxHp.ToString();
            }

            if (defence_attack_building_count_label != null)
            {
                // Built and unlocked counts are joined with a slash, so 3 built out of 5 unlocked
                // reads "3/5".
                defence_attack_building_count_label.text = mCurBuildingInfoData.mBuildedCount.ToString()
                    + "/" + mCurBuildingInfoData.mUnlockedCount.ToString();
            }

            if (defence_attack_building_damage_type_label != null)
            {
                // The damage type is a ready-made string from the record and is shown as is.
                defence_attack_building_damage_type_label.text = mCurBuildingInfoData.mDamageType;
            }

            if (defence_attack_building_info_title_label != null)
            {
                defence_attack_building_info_title_label.text = mCurBuildingInfoData.mName;
            }

            if (defence_attack_building_des_label != null)
            {
                defence_attack_building_des_label.text = mCurBuildingInfoData.mDesc;
            }

            if (defence_attack_building_icon_texture != null && mCurBuildingInfoData.mBuildingIconPath != string.Empty)
            {
                UIManager.Instance.SetItemIcon(mCurBuildingInfoData.mBuildingIconPath, defence_attack_building_icon_texture);
            }
        }
        else
        {
            CloseAllBuildingInfoDialog();
        }
    }

    ///////////////////////////////////////////Defence Heal Building//////////////////////////
    public void OpenDefenceHealBuildingInfoDialog(BuildingInfoData buildingInfoData)
    {
        // Shows defence heal info. The layout and fields match the attack dialog.
        mCurBuildingInfoData = buildingInfoData;
        if (mCurBuildingInfoData != null)
        {
            if (building_info_dialog01_backgroud != null)
            {
                building_info_dialog01_backgroud.SetActive(true);
            }

            if (building_info_dialog02_backgroud != null)
            {
                building_info_dialog02_backgroud.SetActive(false);
            }

            if (building_info_defence_heal_dialog != null)
            {
                building_info_defence_heal_dialog.SetActive(true);
            }

            if (heal_attack_building_add_label != null)
            {
                // The heal amount is taken from mAttack. The record has no separate heal field for
                // this.
                heal_attack_building_add_label.text = mCurBuildingInfoData.mAttack.ToString();
            }

            if (heal_attack_building_hp_label != null)
            {
                heal_attack_building_hp_label.text = mCurBuildingInfoData.mMaxHp.ToString();
            }

            if (heal_attack_building_count_label != null)
            {
                // Same "built/unlocked" count as the attack dialog, for example "2/4".
                heal_attack_building_count_label.text = mCurBuildingInfoData.mBuildedCount.ToString()
                    + "/" + mCurBuildingInfoData.mUnlockedCount.ToString();
            }

            if (heal_attack_building_damage_type_label != null)
            {
                heal_attack_building_damage_type_label.text = mCurBuildingInfoData.mDamageType;
            }

            if (heal_attack_building_info_title_label != null)
            {
                heal_attack_building_info_title_label.text = mCurBuildingInfoData.mName;
            }

            if (heal_attack_building_des_label != null)
            {
                heal_attack_building_des_label.text = mCurBuildingInfoData.mDesc;
            }

            if (heal_building_icon_texture != null && mCurBuildingInfoData.mBuildingIconPath != string.Empty)
            {
                UIManager.Instance.SetItemIcon(mCurBuildingInfoData.mBuildingIconPath, heal_building_icon_texture);
            }
        }
        else
        {
            CloseAllBuildingInfoDialog();
        }
    }

    //////////////////////////////Dock Building//////////////////////////////
    public void OpenDockBuildingInfoDialog(BuildingInfoData buildingInfoData)
    {
        // Shows dock info with max HP, name, description, level and icon.
        mCurBuildingInfoData = buildingInfoData;
        if (mCurBuildingInfoData != null)
        {
            if (building_info_dialog01_backgroud != null)
            {
                building_info_dialog01_backgroud.SetActive(true);
            }

            if (building_info_dialog02_backgroud != null)
            {
                building_info_dialog02_backgroud.SetActive(false);
            }

            if (building_info_dock_dialog != null)
            {
                building_info_dock_dialog.SetActive(true);
            }

            setLabelControl(building_info_dock_curr_hp_label, mCurBuildingInfoData.mMaxHp.ToString());            
            setLabelControl(building_info_dock_title_label, mCurBuildingInfoData.mName);
            setLabelControl(info_dock_building_des_label, mCurBuildingInfoData.mDesc);
            setLabelControl(building_info_dock_curlevel_label, mBuildingCurrLevel + mCurBuildingInfoData.mLevel.ToString());
         
            if (building_info_dock_icon_texture != null && mCurBuildingInfoData.mBuildingIconPath != string.Empty)
            {
                UIManager.Instance.SetItemIcon(mCurBuildingInfoData.mBuildingIconPath, building_info_dock_icon_texture);                
            }
        }
        else
        {
            CloseAllBuildingInfoDialog();
        }
    }

    /// <summary>
    /// Passes the clicked object to the assigned hook. With no hook assigned, the click is dropped.
    /// </summary>
    public void OnClickArrageButton(GameObject obj)
    {
        if (_OnClickArrageButtonCallBack != null)
        {
            _OnClickArrageButtonCallBack(obj);
        }
    }

    /// <summary>
    /// Same forwarding rule: the clicked object is passed on, or nothing happens without a hook.
    /// </summary>
    public void OnClickFigureheadButton(GameObject obj)
    {
        if (_OnClickFigureheadButtonCallBack != null)
        {
            _OnClickFigureheadButtonCallBack(obj);
        }
    }

    /// <summary>
    /// Forwards the clicked object if a hook is assigned.
    /// </summary>
    public void OnClickCombineButton(GameObject obj)
    {
        if (_OnClickCombineButtonCallBack != null)
        {
            _OnClickCombineButtonCallBack(obj);
        }
    }

    /// <summary>
    /// Forwards the clicked object if a hook is assigned.
    /// </summary>
    public void OnClickSalvageButton(GameObject obj)
    {
        if (_OnClickSalvageButtonCallBack != null)
        {
            _OnClickSalvageButtonCallBack(obj);
        }
    }

    /////////////////////GoldMine////////////////////
    public void OpenGoldMineBuildingInfoDialog(BuildingInfoData buildingInfoData)
    {
        // Shows gold mine info with hourly output, current against maximum storage, max HP, name,
        // description, level and icon.
        mCurBuildingInfoData = buildingInfoData;
        if (mCurBuildingInfoData != null)
        {
            if (building_info_dialog01_backgroud != null)
            {
                building_info_dialog01_backgroud.SetActive(true);
            }
            if (building_info_dialog02_backgroud != null)
            {
                building_info_dialog02_backgroud.SetActive(false);
            }
            if (building_info_gold_mine_dialog != null)
            {
                building_info_gold_mine_dialog.SetActive(true);
            }
            // The hourly rate is derived in the same way as for the brewery; for example, 1 unit
            // every 7 seconds gives 514 after truncation.
            uint outPutByHour = GetOutPutByHour(mCurBuildingInfoData.mYieldSpeedAmount, mCurBuildingInfoData.mYieldSpeedTime);
        
            setLabelControl(building_info_gold_mine_output_curr_label, outPutByHour.ToString());
            // For example, a store of 40 with a maximum of 1000 reads "40 / 1000".
            string meString = string.Format("{0} / {1}", mCurBuildingInfoData.mCurrentStore,mCurBuildingInfoData.mStoreMax);           
            setLabelControl(building_info_gold_mine_curr_storage_label, meString);
            setLabelControl(building_info_gold_mine_curr_hp_label, mCurBuildingInfoData.mMaxHp.ToString());            
            setLabelControl(building_ingo_gold_mine_title_label, mCurBuildingInfoData.mName);
            setLabelControl(brewery_info_gold_mine_building_des_label, mCurBuildingInfoData.mDesc);
            setLabelControl(building_info_gold_mine_curlevel_label, mBuildingCurrLevel + mCurBuildingInfoData.mLevel.ToString());
         
            if (building_info_gold_mine_icon_texture != null && mCurBuildingInfoData.mBuildingIconPath != string.Empty)
            {                
                UIManager.Instance.SetItemIcon(mCurBuildingInfoData.mBuildingIconPath, building_info_gold_mine_icon_texture);
            }
        }
        else
        {
            CloseAllBuildingInfoDialog();
        }
    }

    ///////////////////////GoldStorage////////////////////
    public void OpenGoldStorageBuildingInfoDialog(BuildingInfoData buildingInfoData)
    {
        // Shows gold storage info. As with the cellar, only capacity is shown, not the amount
        // held.
        mCurBuildingInfoData = buildingInfoData;
        if (mCurBuildingInfoData != null)
        {
            if (building_info_dialog01_backgroud != null)
            {
                building_info_dialog01_backgroud.SetActive(true);
            }

            if (building_info_dialog02_backgroud != null)
            {
                building_info_dialog02_backgroud.SetActive(false);
            }

            if (building_info_gold_storage_dialog != null)
            {
                building_info_gold_storage_dialog.SetActive(true);
            }
            
            // Formatting a single value gives the same text as mStoreMax.ToString().
            string meString = string.Format("{0}", mCurBuildingInfoData.mStoreMax);
            setLabelControl(building_info_gold_curr_storage_label, meString);
            setLabelControl(building_info_gold_storage_curr_hp_label, mCurBuildingInfoData.mMaxHp.ToString());           
            setLabelControl(building_info_gold_storage_main_title_label, mCurBuildingInfoData.mName);
            setLabelControl(info_gold_storage_building_des_label, mCurBuildingInfoData.mDesc );
            setLabelControl(building_info_gold_storage_curlevel_label, mBuildingCurrLevel + mCurBuildingInfoData.mLevel.ToString());
            
            if (building_info_gold_storage_icon_texture != null && mCurBuildingInfoData.mBuildingIconPath != string.Empty)
            {                
                UIManager.Instance.SetItemIcon(mCurBuildingInfoData.mBuildingIconPath, building_info_gold_storage_icon_texture);
            }
        }
        else
        {
            CloseAllBuildingInfoDialog();
        }
    }

    /////////////////////HeadQuarters//////////
    public void OpenHeadQuartersBuildingInfoDialog(BuildingInfoData buildingInfoData)
    {
        // Shows headquarters info with output per hour, capacity, max HP, name, description, level
        // and icon.
        mCurBuildingInfoData = buildingInfoData;
        if (mCurBuildingInfoData != null)
        {
            if (building_info_dialog01_backgroud != null)
            {
                building_info_dialog01_backgroud.SetActive(true);
            }

            if (building_info_dialog02_backgroud != null)
            {
                building_info_dialog02_backgroud.SetActive(false);
            }

            if (building_info_head_quarters_dialog != null)
            {
                building_info_head_quarters_dialog.SetActive(true);
            }
            // Uses the same hourly conversion as the brewery and gold mine, so a zero amount or
            // period shows 0.
            uint outPutByHour = GetOutPutByHour(mCurBuildingInfoData.mYieldSpeedAmount, mCurBuildingInfoData.mYieldSpeedTime);
            setLabelControl(building_info_head_quarters_curr_output_label, outPutByHour.ToString());

            // Storage is the maximum alone, not a "current / max" pair.
            setLabelControl(building_info_head_quarters_curr_storage_label,mCurBuildingInfoData.mStoreMax.ToString());

            setLabelControl(building_info_head_quarters_curr_hp_label, mCurBuildingInfoData.mMaxHp.ToString());            
            setLabelControl(building_info_head_quarters_main_title_label, mCurBuildingInfoData.mName);
            setLabelControl(info_head_quarters_building_des_label, mCurBuildingInfoData.mDesc);
            setLabelControl(info_head_quarters_curlevel_label, mBuildingCurrLevel + mCurBuildingInfoData.mLevel.ToString());
        
            if (building_info_head_quarters_icon_texture != null && mCurBuildingInfoData.mBuildingIconPath != string.Empty)
            {                
                UIManager.Instance.SetItemIcon(mCurBuildingInfoData.mBuildingIconPath, building_info_head_quarters_icon_texture);
            }
        }
        else
        {
            CloseAllBuildingInfoDialog();
        }
    }

    /////////////////////////Wall Building///////////////////
    public void OpenWallBuildingUpgradeDialog(BuildingInfoData buildingInfoData)
    {
        // Shows the wall upgrade dialog: current level, max HP and its increase, cost, time, and
        // one of three buttons decided by mHaveLevelCurve and mCanUpgrade.
        mCurBuildingInfoData = buildingInfoData;
        if (mCurBuildingInfoData != null)
        {
            if (building_info_dialog01_backgroud != null)
            {
                building_info_dialog01_backgroud.SetActive(true);
            }

            if (building_info_dialog02_backgroud != null)
            {
                building_info_dialog02_backgroud.SetActive(false);
            }

            if (building_upgrade_Wall_dialog != null)
            {
                building_upgrade_Wall_dialog.SetActive(true);
            }
            setLabelControl(building_upgrade_wall_info_title_label, mCurBuildingInfoData.mName);
            setLabelControl(building_upgrade_wall_curlevel_label, mBuildingCurrLevel + mCurBuildingInfoData.mLevel.ToString());
            setLabelControl(building_upgrade_wall_curr_hp_label, mCurBuildingInfoData.mMaxHp.ToString());
            // The value shown is the increase, not the next total. For example, 1500 next against
            // 1200 now shows 300.
            uint hpResult = 0;
            // The subtraction is unsigned, so the label is only meaningful when mNextMaxHp is at
            // least mMaxHp.
            hpResult = mCurBuildingInfoData.mNextMaxHp - mCurBuildingInfoData.mMaxHp;
            setLabelControl(building_upgrade_wall_next_hp_label, hpResult.ToString());
            // The operator and next-HP labels appear only when there is a level curve; without one
            // the HP line shows the current value alone.
            setLabelVisible(building_upgrade_wall_operator_hp_label, mCurBuildingInfoData.mHaveLevelCurve);
            setLabelVisible(building_upgrade_wall_next_hp_label, mCurBuildingInfoData.mHaveLevelCurve);
            // The next-level text is only rebuilt when there is a level curve. Otherwise the label
            // is hidden just below, so stale text from an earlier open stays out of view.
            if (mCurBuildingInfoData.mHaveLevelCurve)
            {
                string upgradeResult = StringManager.Sington().GetUIString("UGC_UPGRADE_LEVEL_WARNING");
                // The localized warning is followed by the next level number; at level 3 the label
                // ends in "4".
                upgradeResult = string.Format("{0}{1}", upgradeResult, (mCurBuildingInfoData.mLevel + 1).ToString());
                setLabelControl(building_upgrade_wall_level_label, upgradeResult);
            }
            setLabelVisible(building_upgrade_wall_level_label, mCurBuildingInfoData.mHaveLevelCurve);
            // The time is shown as pre-formatted text from the record, and the cost as a plain
            // number.
            setLabelControl(building_upgrade_wall_time_label, mCurBuildingInfoData.mUpgradeTimeText);
            setLabelControl(building_upgrade_wall_money_label, mCurBuildingInfoData.mUpgradeCost.ToString());

            if (building_upgrade_wall_icon_texture != null && mCurBuildingInfoData.mBuildingIconPath != string.Empty)
            {                
                UIManager.Instance.SetItemIcon(mCurBuildingInfoData.mBuildingIconPath, building_upgrade_wall_icon_texture); 
            }

            // The button region follows mHaveLevelCurve, the same flag that decides the Maxed case
            // below.
            if (building_upgrade_wall_button_region != null)
            {
                building_upgrade_wall_button_region.SetActive(mCurBuildingInfoData.mHaveLevelCurve);
            }
            // All three buttons are hidden first so that exactly one can be shown below, whatever
            // a previous open left visible.
            SetButtonVisible(building_upgrade_wall_button, false);
            SetButtonVisible(building_upgrade_wall_button_Locked, false);
            SetButtonVisible(building_upgrade_wall_button_Maxed, false);

            // The order matters: with no level curve, Maxed wins even if mCanUpgrade is set.
            if (!mCurBuildingInfoData.mHaveLevelCurve)
            {
                SetButtonVisible(building_upgrade_wall_button_Maxed, true);
            }
            else if (mCurBuildingInfoData.mCanUpgrade)
            {
                SetButtonVisible(building_upgrade_wall_button, true);
            }
            else
            {
                // Locked case: the need-level label is rebuilt from the current-level text plus
                // mCurveMinBaseLevel, for example that text followed by "5".
                SetButtonVisible(building_upgrade_wall_button_Locked, true);
                string upgradeResult = StringManager.Sington().GetUIString("UGC_CURRENT_LEVEL_TEXT");
                upgradeResult += mCurBuildingInfoData.mCurveMinBaseLevel.ToString();
                setLabelControl(building_upgrade_wall_needlevel_label, upgradeResult);
            }
        }
        else
        {
            CloseAllBuildingInfoDialog();
        }
    }

    //////////////////////////Base Building///////////////////
    public void OpenBaseBuildingUpgradeDialog(BuildingInfoData buildingInfoData)
    {
        // Shows the base upgrade dialog. Values are written directly with null checks, and the
        // next values are absolute rather than differences.
        mCurBuildingInfoData = buildingInfoData;
        if (mCurBuildingInfoData != null)
        {
            if (building_info_dialog01_backgroud != null)
            {
                building_info_dialog01_backgroud.SetActive(true);
            }

            if (building_info_dialog02_backgroud != null)
            {
                building_info_dialog02_backgroud.SetActive(false);
            }

            if (upgrade_building_base_dialog != null)
            {
                upgrade_building_base_dialog.SetActive(true);
            }

            if (upgrade_base_building_info_title_label != null)
            {                
                upgrade_base_building_info_title_label.text = mCurBuildingInfoData.mName;
            }

            if (building_upgrade_base_level_label != null)
            {
                building_upgrade_base_level_label.text = mBuildingCurrLevel + mCurBuildingInfoData.mLevel.ToString();
            }
            
            if (building_upgrade_base_des_label != null)
            {
                building_upgrade_base_des_label.text = mCurBuildingInfoData.mDesc;
            }

            if (building_upgrade_base_curr_hp_label != null)
            {
                building_upgrade_base_curr_hp_label.text = mCurBuildingInfoData.mMaxHp.ToString();
            }

            if(building_upgrade_base_next_hp_label != null)
            {
                // The next HP and next guard are shown as totals, so 1200 now and 1500 next
                // display as "1200" and "1500".
                building_upgrade_base_next_hp_label.text = mCurBuildingInfoData.mNextMaxHp.ToString();
            }

            if (building_upgrade_base_curr_guard_label != null)
            {
                building_upgrade_base_curr_guard_label.text = mCurBuildingInfoData.mCurrMaxGuard.ToString();
            }

            if (building_upgrade_base_next_guard_label != null)
            {
                building_upgrade_base_next_guard_label.text = mCurBuildingInfoData.mNextMaxGuard.ToString();
            }

            if (building_upgrade_base_time_label != null)
            {
                building_upgrade_base_time_label.text = mCurBuildingInfoData.mUpgradeTimeText;
            }

            if (building_upgrade_base_money_label != null)
            {
                building_upgrade_base_money_label.text = mCurBuildingInfoData.mUpgradeCost.ToString();
            }

            if (upgrade_base_building_icon_texture != null && mCurBuildingInfoData.mBuildingIconPath != string.Empty)
            {
                UIManager.Instance.SetItemIcon(mCurBuildingInfoData.mBuildingIconPath, upgrade_base_building_icon_texture);                
            }

            // mCanUpgrade alone decides the view: the button region is hidden and the lock label
            // shows the required base level. mHaveLevelCurve is not consulted here.
            if (!mCurBuildingInfoData.mCanUpgrade)
            {
                if (upgrade_base_building_button_region != null)
                {
                    upgrade_base_building_button_region.gameObject.SetActive(false);
                }

                if (building_upgrade_base_lock_label != null)
                {
                    building_upgrade_base_lock_label.gameObject.SetActive(true);
                    // With the default lead-in and a required level of 6 this reads "Need base
                    // level [FF0000]6".
                    building_upgrade_base_lock_label.text = mOtherBuildingUpgrateDes + mCurBuildingInfoData.mCurveMinBaseLevel.ToString();
                }
            }
            else        
            {
                // When the upgrade is allowed, the region is shown and the lock label hidden,
                // undoing any earlier locked state.
                if (upgrade_base_building_button_region != null)
                {
                    upgrade_base_building_button_region.gameObject.SetActive(true);
                }

                if (building_upgrade_base_lock_label != null)
                {
                    building_upgrade_base_lock_label.gameObject.SetActive(false);
                }
            }
        }
        else
        {
            CloseAllBuildingInfoDialog();
        }
    }

    /// <summary>
    /// Passes this control's own GameObject to the hook, not obj, so the receiver cannot tell which
    /// button was pressed.
    /// </summary>
    public void OnClickHeadQuartersUpgradeButton(GameObject obj)
    {
        if (_OnClickHeadQuartersUpgradeButtonCallBack != null)
        {
            _OnClickHeadQuartersUpgradeButtonCallBack(gameObject);
        }
    }

    /// <summary>
    /// Converts a yield of speed units every time seconds into units per hour. For example, speed
    /// 10 and time 20 give 0.5 per second, which becomes 1800.
    /// </summary>
    private uint GetOutPutByHour(uint speed, uint time)
    {
        // Both arguments are unsigned, so these tests only catch zero. The time test keeps a zero
        // period from reaching the division.
        if (speed <= 0)
        {
            return 0;
        }
        if (time <= 0)
        {
            return 0;
        }
        // Float division is used, so rates below one per second still count. The cast truncates:
        // speed 1 and time 7 give 514.2857 per hour, shown as 514.
        float Amount = (float)speed/(float)time;
        return (uint)(3600 * Amount);
    }

    /// <summary>
    /// Writes the text if the label is assigned and reports whether it did. Every caller here
    /// ignores the result.
    /// </summary>
    private bool setLabelControl(UILabel label, string content)
    {
        if (label == null)
        {
            return false;
        }
        label.text = content;
        return true;
    }

    /// <summary>
    /// Toggles the label's whole GameObject, so any children placed under it appear or disappear
    /// with it.
    /// </summary>
    private void setLabelVisible(UILabel LabelLocalization, bool vis)
    {
        if (LabelLocalization != null)
        {
            LabelLocalization.gameObject.SetActive(vis);
        }
    }

    /// <summary>
    /// Hides or shows a button through its GameObject and does nothing when the field is
    /// unassigned.
    /// </summary>
    private void SetButtonVisible(UIButton localbutton, bool vis)
    {
        if (localbutton != null)
        {
            localbutton.gameObject.SetActive(vis);
        }
    }

    //////////////////////////Brewery Building///////////////////
    public void OpenBreweryBuildingUpgradeDialog(BuildingInfoData buildingInfoData)
    {
        // Shows the brewery upgrade dialog with output, HP and storage, each as a current value
        // plus an increase, together with cost, time and the three-button choice.
        mCurBuildingInfoData = buildingInfoData;
        if (mCurBuildingInfoData != null)
        {
            if (building_info_dialog01_backgroud != null)
            {
                building_info_dialog01_backgroud.SetActive(true);
            }

            if (building_info_dialog02_backgroud != null)
            {
                building_info_dialog02_backgroud.SetActive(false);
            }

            if (building_upgrade_brewer_dialog != null)
            {
                building_upgrade_brewer_dialog.SetActive(true);
            }
                        
            // Time and cost are written before any branching, so they show even in the Maxed case.
            setLabelControl(building_upgrade_brewery_time_label, mCurBuildingInfoData.mUpgradeTimeText);
            setLabelControl(building_upgrade_brewery_money_label, mCurBuildingInfoData.mUpgradeCost.ToString());
            setLabelControl(building_upgrade_brewery_curlevel_label, mBuildingCurrLevel + mCurBuildingInfoData.mLevel.ToString());
            // The current hourly output feeds both its own label and the increase computed below.
            uint outPutByHour = GetOutPutByHour(mCurBuildingInfoData.mYieldSpeedAmount, mCurBuildingInfoData.mYieldSpeedTime);
            setLabelControl(building_upgrade_brewery_curr_output_label, outPutByHour.ToString());
            // The increase is only computed with a level curve. Otherwise the next-output label
            // keeps older text but is hidden just after.
            if (mCurBuildingInfoData.mHaveLevelCurve)
            {
                uint lvlUp_PutByHour = GetOutPutByHour(mCurBuildingInfoData.mCurveYieldSpeedAmount,
                    mCurBuildingInfoData.mCurveYieldSpeedTime);
                // Next output minus current output gives the increase. For example, 2400 next and
                // 1800 now shows 600; the subtraction is unsigned, so it assumes the next rate is
                // not lower.
                lvlUp_PutByHour -= outPutByHour;
                setLabelControl(building_upgrade_brewery_next_output_label, lvlUp_PutByHour.ToString());
            }
            // The next-output and operator labels follow mHaveLevelCurve, so a maxed brewery shows
            // only the current rate.
            if (building_upgrade_brewery_next_output_label != null)
            {
                building_upgrade_brewery_next_output_label.gameObject.SetActive(mCurBuildingInfoData.mHaveLevelCurve);
            }

            if (building_upgrade_brewery_operator_output_label != null)
            {
                building_upgrade_brewery_operator_output_label.gameObject.SetActive(mCurBuildingInfoData.mHaveLevelCurve);
            }                        
            setLabelControl(building_upgrade_brewery_curr_hp_label, mCurBuildingInfoData.mMaxHp.ToString());            
            // outPutByHour is reused here for the HP increase, for example 900 next minus 700 now
            // gives 200. This pair of labels is not hidden when there is no curve.
            outPutByHour = mCurBuildingInfoData.mNextMaxHp - mCurBuildingInfoData.mMaxHp;
            setLabelControl(building_upgrade_brewery_next_hp_label, outPutByHour.ToString());
            // The next-level text follows the same pattern as the wall: the localized warning plus
            // mLevel + 1.
            if (mCurBuildingInfoData.mHaveLevelCurve)
            {
                string upgradeResult = StringManager.Sington().GetUIString("UGC_UPGRADE_LEVEL_WARNING");
                upgradeResult = string.Format("{0}{1}", upgradeResult, (mCurBuildingInfoData.mLevel + 1).ToString());
                setLabelControl(building_upgrade_brewery_level_label, upgradeResult);
            }
            setLabelVisible(building_upgrade_brewery_level_label, mCurBuildingInfoData.mHaveLevelCurve);
        
            // The button region is shown only when there is a level curve.
            if (building_upgrade_brewery_button_region != null)
            {
                building_upgrade_brewery_button_region.SetActive(mCurBuildingInfoData.mHaveLevelCurve);
            }
            setLabelControl(building_upgrade_brewery_curr_storage_label, mCurBuildingInfoData.mStoreMax.ToString());
            // Storage increase is capacity from the curve minus current capacity, for example 1500
            // minus 1000 gives 500. It is unsigned, like the HP difference.
            outPutByHour = mCurBuildingInfoData.mCurveStoreMax - mCurBuildingInfoData.mStoreMax;
            setLabelControl(building_upgrade_brewery_next_storage_label, outPutByHour.ToString());     


            if (building_upgrade_brewery_operator_storage_label != null)
            {
                building_upgrade_brewery_operator_storage_label.gameObject.SetActive(mCurBuildingInfoData.mHaveLevelCurve);
            }

            if (building_upgrade_brewery_next_storage_label != null)
            {
                building_upgrade_brewery_next_storage_label.gameObject.SetActive(mCurBuildingInfoData.mHaveLevelCurve);
            }
            
                        
            setLabelControl(building_upgrade_brewery_info_title_label, mCurBuildingInfoData.mName);

            if (building_upgrade_brewaer_icon_texture != null && mCurBuildingInfoData.mBuildingIconPath != string.Empty)
            {
                UIManager.Instance.SetItemIcon(mCurBuildingInfoData.mBuildingIconPath, building_upgrade_brewaer_icon_texture);                
            }
            // All three buttons are reset before exactly one is shown, as in the wall dialog.
            SetButtonVisible(building_upgrade_brewery_button, false);
            SetButtonVisible(building_upgrade_brewer_button_Locked, false);
            SetButtonVisible(building_upgrade_brewer_button_Maxed, false);
            // Checks run in order: no curve shows Maxed, an allowed upgrade shows the normal
            // button, and anything else shows Locked.
            if (!mCurBuildingInfoData.mHaveLevelCurve)
            {
                SetButtonVisible(building_upgrade_brewer_button_Maxed, true);
            }
            else if (mCurBuildingInfoData.mCanUpgrade)
            {
                SetButtonVisible(building_upgrade_brewery_button, true);
            }
            else
            {
                // The Locked text is the localized current-level text plus the required base
                // level.
                SetButtonVisible(building_upgrade_brewer_button_Locked, true);
                string upgradeResult = StringManager.Sington().GetUIString("UGC_CURRENT_LEVEL_TEXT");
                upgradeResult += mCurBuildingInfoData.mCurveMinBaseLevel.ToString();
                setLabelControl(building_upgrade_brewer_needlevel_label, upgradeResult);
            }
        }
        else
        {
            CloseAllBuildingInfoDialog();
        }
    }

    /// <summary>
    /// Hands this control's GameObject, not the clicked obj, to the brewery upgrade hook.
    /// </summary>
    public void OnClickBrewerUpgradeButton(GameObject obj)
    {
        if (_OnClickBrewerUpgradeButtonCallBack != null)
        {
            _OnClickBrewerUpgradeButtonCallBack(gameObject);
        }
    }
    //////////////////////////Cellar Building///////////////////
    public void OpenCellarBuildingUpgradeDialog(BuildingInfoData buildingInfoData)
    {
        // Shows the cellar upgrade dialog with storage and HP increases, cost, time, level lines
        // and the three-button choice.
        mCurBuildingInfoData = buildingInfoData;
        if (mCurBuildingInfoData != null)
        {
            if (building_info_dialog01_backgroud != null)
            {
                building_info_dialog01_backgroud.SetActive(true);
            }

            if (building_info_dialog02_backgroud != null)
            {
                building_info_dialog02_backgroud.SetActive(false);
            }

            if (building_upgrade_cellar_dialog != null)
            {
                building_upgrade_cellar_dialog.SetActive(true);
            }

            
            // Next-level text is built only with a level curve and hidden otherwise, as in the
            // other three-button dialogs.
            if (mCurBuildingInfoData.mHaveLevelCurve)
            {
                string upgradeResult = StringManager.Sington().GetUIString("UGC_UPGRADE_LEVEL_WARNING");
                upgradeResult = string.Format("{0}{1}", upgradeResult, (mCurBuildingInfoData.mLevel + 1).ToString());
                setLabelControl(building_upgrade_cellar_level_label, upgradeResult);
            }
            setLabelVisible(building_upgrade_cellar_level_label, mCurBuildingInfoData.mHaveLevelCurve);
            setLabelControl(building_upgrade_cellar_time_label, mCurBuildingInfoData.mUpgradeTimeText);
            setLabelControl(building_upgrade_cellar_money_label, mCurBuildingInfoData.mUpgradeCost.ToString());
            setLabelControl(building_upgrade_cellar_curr_storage_label, mCurBuildingInfoData.mStoreMax.ToString());
            // Capacity increase is curve capacity minus current capacity, for example 2000 minus
            // 1500 shows 500; it assumes the curve value is not smaller.
            uint tempResult = mCurBuildingInfoData.mCurveStoreMax - mCurBuildingInfoData.mStoreMax;
            setLabelControl(building_upgrade_cellar_next_storage_label, tempResult.ToString());
            setLabelVisible(building_upgrade_cellar_operator_storage_label, mCurBuildingInfoData.mHaveLevelCurve);
            setLabelVisible(building_upgrade_cellar_next_storage_label, mCurBuildingInfoData.mHaveLevelCurve);
            setLabelControl(building_upgrade_cellar_curr_hp_label, mCurBuildingInfoData.mMaxHp.ToString());
            // HP increase is computed in the same way and hidden with its operator label when
            // there is no curve.
            tempResult = mCurBuildingInfoData.mNextMaxHp - mCurBuildingInfoData.mMaxHp;
            setLabelControl(building_upgrade_cellar_next_hp_label, tempResult.ToString());
            setLabelVisible(building_upgrade_cellar_operator_hp_label, mCurBuildingInfoData.mHaveLevelCurve);
            setLabelVisible(building_upgrade_cellar_next_hp_label, mCurBuildingInfoData.mHaveLevelCurve);
                        
            setLabelControl(building_upgrade_cellar_cur_level_label, mBuildingCurrLevel + mCurBuildingInfoData.mLevel.ToString());
            setLabelControl(building_upgrade_cellar_info_title_label, mCurBuildingInfoData.mName);

            // The region follows mHaveLevelCurve here as in the other three-button dialogs.
            if (building_upgrade_cellar_button_region != null)
            {
                building_upgrade_cellar_button_region.SetActive(mCurBuildingInfoData.mHaveLevelCurve);
            }
         
            if (building_upgrade_cellar_icon_texture != null && mCurBuildingInfoData.mBuildingIconPath != string.Empty)
            {                
                UIManager.Instance.SetItemIcon(mCurBuildingInfoData.mBuildingIconPath, building_upgrade_cellar_icon_texture);
            }
            // The buttons are reset and then exactly one is revealed by the same three-way check.
            SetButtonVisible(building_upgrade_cellar_button, false);
            SetButtonVisible(building_upgrade_cellar_button_Locked, false);
            SetButtonVisible(building_upgrade_cellar_button_Maxed, false);
            if (!mCurBuildingInfoData.mHaveLevelCurve)
            {
                SetButtonVisible(building_upgrade_cellar_button_Maxed, true);
            }
            else if (mCurBuildingInfoData.mCanUpgrade)
            {
                SetButtonVisible(building_upgrade_cellar_button, true);
            }
            else
            {
                // Locked text is rebuilt each time from the current-level text and
                // mCurveMinBaseLevel.
                SetButtonVisible(building_upgrade_cellar_button_Locked, true);
                string upgradeResult = StringManager.Sington().GetUIString("UGC_CURRENT_LEVEL_TEXT");
                upgradeResult += mCurBuildingInfoData.mCurveMinBaseLevel.ToString();
                setLabelControl(building_upgrade_cellar_needlevel_label, upgradeResult);
            }
        }
        else
        {
            CloseAllBuildingInfoDialog();
        }
    }

    /// <summary>
    /// Forwards this control's GameObject rather than obj to the cellar upgrade hook.
    /// </summary>
    public void OnClickCellarUpgradeButton(GameObject obj)
    {
        if (_OnClickCellarUpgradeButtonCallBack != null)
        {
            _OnClickCellarUpgradeButtonCallBack(gameObject);
        }
    }

    //////////////////////////AttackPanel Building///////////////////
    public void OpenAttackBuildingUpgradeDialog(BuildingInfoData buildingInfoData)
    {
        // Shows the defence attack upgrade dialog. HP is shown as absolute totals, attack as
        // current and current plus the per-level increment, and the button is gated only by
        // mCanUpgrade.
        mCurBuildingInfoData = buildingInfoData;
        if (mCurBuildingInfoData != null)
        {
            if (building_info_dialog01_backgroud != null)
            {
                building_info_dialog01_backgroud.SetActive(true);
            }

            if (building_info_dialog02_backgroud != null)
            {
                building_info_dialog02_backgroud.SetActive(false);
            }

            if (building_upgrade_defence_attack_dialog != null)
            {
                building_upgrade_defence_attack_dialog.SetActive(true);
            }

            if (building_upgrade_defence_attack_money_label != null)
            {
                building_upgrade_defence_attack_money_label.text = mCurBuildingInfoData.mUpgradeCost.ToString();
            }

            if (building_upgrade_defence_building_time_label != null)
            {
                building_upgrade_defence_building_time_label.text = mCurBuildingInfoData.mUpgradeTimeText;
            }

            if (building_upgrade_defence_building_level_label != null)
            {
                building_upgrade_defence_building_level_label.text = mBuildingCurrLevel + mCurBuildingInfoData.mLevel.ToString();
            }

            if (building_upgrade_defence_attack_curr_hp_label != null)
            {
                building_upgrade_defence_attack_curr_hp_label.text = mCurBuildingInfoData.mMaxHp.ToString();
            }

            if (building_upgrade_defence_attack_next_hp_label  != null)
            {
                // Next HP is the full total from the record, not an increase.
                building_upgrade_defence_attack_next_hp_label.text = mCurBuildingInfoData.mNextMaxHp.ToString();
            }

            if (building_upgrade_defence_curr_attack_label  != null)
            {
                building_upgrade_defence_curr_attack_label.text = mCurBuildingInfoData.mAttack.ToString();
            }

            if (building_upgrade_defence_next_attack_label != null)
            {
                // Next attack is current plus the per-level step, for example 40 plus 5 shows
                // "45".
                building_upgrade_defence_next_attack_label.text =
                    (mCurBuildingInfoData.mAttack + mCurBuildingInfoData.mAttackLvlupInc).ToString();
            }

            // The count string is built even if its label is unassigned, for example "3/5".
            string tempResult = mCurBuildingInfoData.mBuildedCount.ToString() + "/" + mCurBuildingInfoData.mUnlockedCount.ToString();
            if (building_upgrade_defence_attack_count_label != null)
            {
                building_upgrade_defence_attack_count_label.text = tempResult;
            }

            if (building_upgrade_defence_attack_title_label != null)
            {
                building_upgrade_defence_attack_title_label.text = mCurBuildingInfoData.mName;
            }

            if (building_upgrade_defence_attack_damage_type_label != null)
            {
                building_upgrade_defence_attack_damage_type_label.text = mCurBuildingInfoData.mDamageType;
            }

            if (building_upgrade_defence_attack_icon_texture != null && mCurBuildingInfoData.mBuildingIconPath != string.Empty)
            {
                UIManager.Instance.SetItemIcon(mCurBuildingInfoData.mBuildingIconPath, building_upgrade_defence_attack_icon_texture);                
            }

            if (building_upgrade_defence_attack_des_label != null)
            {
                // This reads the parameter rather than the stored field; both refer to the same
                // record at this point.
                building_upgrade_defence_attack_des_label.text = buildingInfoData.mDesc;
            }

            // With no permission, the button region is hidden and the lock label states the
            // required base level; with permission, the reverse.
            if (!mCurBuildingInfoData.mCanUpgrade)
            {
                if (building_upgrade_defence_attack_button_region != null)
                {
                    building_upgrade_defence_attack_button_region.gameObject.SetActive(false);
                }

                if (building_upgrade_defence_building_lock_label != null)
                {
                    building_upgrade_defence_building_lock_label.gameObject.SetActive(true);
                    // The lock label uses the localized lead-in from Awake followed by the level,
                    // for example that text then "7".
                    building_upgrade_defence_building_lock_label.text = mOtherBuildingUpgrateDes + mCurBuildingInfoData.mCurveMinBaseLevel.ToString();
                }
            }
            else 
            {
                if (building_upgrade_defence_attack_button_region != null)
                {
                    building_upgrade_defence_attack_button_region.gameObject.SetActive(true);
                }

                if (building_upgrade_defence_building_lock_label != null)
                {
                    building_upgrade_defence_building_lock_label.gameObject.SetActive(false);
                }

            }

        }
        else
        {
            CloseAllBuildingInfoDialog();
        }
    }

    /// <summary>
    /// Gives the attack upgrade hook this control's GameObject, not the clicked one.
    /// </summary>
    public void OnClickAttackUpgradeButton(GameObject obj)
    {
        if (_OnClickAttackUpgradeButtonCallBack != null)
        {
            _OnClickAttackUpgradeButtonCallBack(gameObject);
        }
    }

    //////////////////////////HealPanel Building///////////////////
    public void OpenHealBuildingUpgradeDialog(BuildingInfoData buildingInfoData)
    {
        // Shows the defence heal upgrade dialog with the same structure as the attack upgrade,
        // using mAttack as the heal amount.
        mCurBuildingInfoData = buildingInfoData;
        if (mCurBuildingInfoData != null)
        {
            if (building_info_dialog01_backgroud != null)
            {
                building_info_dialog01_backgroud.SetActive(true);
            }

            if (building_info_dialog02_backgroud != null)
            {
                building_info_dialog02_backgroud.SetActive(false);
            }

            if (building_upgrade_defence_heal_dialog != null)
            {
                building_upgrade_defence_heal_dialog.SetActive(true);
            }

            if (building_upgrade_defence_heal_money_label != null)
            {
                building_upgrade_defence_heal_money_label.text = mCurBuildingInfoData.mUpgradeCost.ToString();
            }

            if (building_upgrade_defence_heal_time_label != null)
            {
                building_upgrade_defence_heal_time_label.text = mCurBuildingInfoData.mUpgradeTimeText;
            }

            if (building_upgrade_defence_heal_level_label != null)
            {
                building_upgrade_defence_heal_level_label.text = mBuildingCurrLevel + mCurBuildingInfoData.mLevel.ToString();
            }

            if (building_upgrade_defence_heal_des_label != null)
            {
                building_upgrade_defence_heal_des_label.text = mCurBuildingInfoData.mDesc;
            }

            if (upgrade_heal_defence_building_curr_add_label != null)
            {
                upgrade_heal_defence_building_curr_add_label.text = mCurBuildingInfoData.mAttack.ToString();
            }

            if (upgrade_heal_defence_building_next_add_label != null)
            {
                // Next heal amount is mAttack plus mAttackLvlupInc, for example 30 plus 4 shows
                // "34".
                upgrade_heal_defence_building_next_add_label.text = (mCurBuildingInfoData.mAttack + mCurBuildingInfoData.mAttackLvlupInc).ToString();
            }

            if (upgrade_heal_defence_building_damage_type_label != null)
            {
                upgrade_heal_defence_building_damage_type_label.text = mCurBuildingInfoData.mDamageType;
            }

            if (upgrade_heal_defence_building_curr_hp_label != null)
            {
                upgrade_heal_defence_building_curr_hp_label.text = mCurBuildingInfoData.mMaxHp.ToString();
            }

            if (upgrade_heal_defence_building_next_hp_label != null)
            {
                upgrade_heal_defence_building_next_hp_label.text = mCurBuildingInfoData.mNextMaxHp.ToString();
            }

            if (upgrade_heal_defence_building_info_title_label != null)
            {
                upgrade_heal_defence_building_info_title_label.text = mCurBuildingInfoData.mName;
            }

            // The "built/unlocked" count is built first and written only if the label exists.
            string tempResult = mCurBuildingInfoData.mBuildedCount.ToString() + "/" + mCurBuildingInfoData.mUnlockedCount.ToString();
            if (upgrade_heal_defence_building_count_label != null)
            {
                upgrade_heal_defence_building_count_label.text = tempResult;
            }

            if (upgrade_heal_building_icon_texture != null && mCurBuildingInfoData.mBuildingIconPath != string.Empty)
            {
                UIManager.Instance.SetItemIcon(mCurBuildingInfoData.mBuildingIconPath, upgrade_heal_building_icon_texture);
            }

            // mCanUpgrade switches between the button region and the lock label, with no Maxed
            // state.
            if (!mCurBuildingInfoData.mCanUpgrade)
            {
                if (building_upgrade_defence_heal_button_region != null)
                {
                    building_upgrade_defence_heal_button_region.gameObject.SetActive(false);
                }

                if (building_upgrade_defence_heal_lock_label != null)
                {
                    building_upgrade_defence_heal_lock_label.gameObject.SetActive(true);
                    building_upgrade_defence_heal_lock_label.text = mOtherBuildingUpgrateDes + mCurBuildingInfoData.mCurveMinBaseLevel.ToString();
                }
            }
            else
            {
                if (building_upgrade_defence_heal_button_region != null)
                {
                    building_upgrade_defence_heal_button_region.gameObject.SetActive(true);
                }

                if (building_upgrade_defence_heal_lock_label != null)
                {
                    building_upgrade_defence_heal_lock_label.gameObject.SetActive(false);
                }

            }
        }
        else
        {
            CloseAllBuildingInfoDialog();
        }
    }

    /// <summary>
    /// Passes this control's GameObject to the heal upgrade hook.
    /// </summary>
    public void OnClickHealUpgradeButton(GameObject obj)
    {
        if (_OnClickHealUpgradeButtonCallBack != null)
        {
            _OnClickHealUpgradeButtonCallBack(gameObject);
        }
    }

    ///////////////////////////Dock Building////////////////////
    public void OpenDockBuildingUpgradeDialog(BuildingInfoData buildingInfoData)
    {
        // Shows the dock upgrade dialog with HP increase, cost, time and the three-button choice.
        // A null record only clears mCurBuildingInfoData here, because there is no else branch,
        // and nothing is hidden.
        mCurBuildingInfoData = buildingInfoData;
        if (mCurBuildingInfoData != null)
        {
            if (building_info_dialog01_backgroud != null)
            {
                building_info_dialog01_backgroud.SetActive(true);
            }

            if (building_info_dialog02_backgroud != null)
            {
                building_info_dialog02_backgroud.SetActive(false);
            }

            if (building_upgrade_dock_dialog != null)
            {
                building_upgrade_dock_dialog.SetActive(true);
            }

                    
            
            setLabelControl(building_upgrade_dock_money_label, mCurBuildingInfoData.mUpgradeCost.ToString());
            setLabelControl(building_upgrade_dock_time_label, mCurBuildingInfoData.mUpgradeTimeText);

            if (mCurBuildingInfoData.mHaveLevelCurve)
            {
                string upgradeResult = StringManager.Sington().GetUIString("UGC_UPGRADE_LEVEL_WARNING");
                upgradeResult = string.Format("{0}{1}", upgradeResult, (mCurBuildingInfoData.mLevel + 1).ToString());
                setLabelControl(building_upgrade_dock_level_label, upgradeResult);
            }
            setLabelVisible(building_upgrade_dock_level_label, mCurBuildingInfoData.mHaveLevelCurve);
            setLabelControl(building_upgrade_dock_curr_hp_label, mCurBuildingInfoData.mMaxHp.ToString());
            // HP increase is next minus current, unsigned, for example 800 minus 600 shows 200.
            uint tempResult = mCurBuildingInfoData.mNextMaxHp - mCurBuildingInfoData.mMaxHp;
            setLabelControl(building_upgrade_dock_next_hp_label, tempResult.ToString());
            setLabelVisible(building_upgrade_dock_operator_hp_label, mCurBuildingInfoData.mHaveLevelCurve);
            setLabelVisible(building_upgrade_dock_next_hp_label, mCurBuildingInfoData.mHaveLevelCurve);
            
            setLabelControl (building_upgrade_dock_curlevel_label, mBuildingCurrLevel + mCurBuildingInfoData.mLevel.ToString());
            setLabelControl(building_upgrade_dock_info_title_label, mCurBuildingInfoData.mName);

            if (building_upgrade_dock_icon_texture != null && mCurBuildingInfoData.mBuildingIconPath != string.Empty)
            {                
                UIManager.Instance.SetItemIcon(mCurBuildingInfoData.mBuildingIconPath, building_upgrade_dock_icon_texture);                
            }
            if (building_upgrade_dock_button_region != null)
            {
                building_upgrade_dock_button_region.SetActive(mCurBuildingInfoData.mHaveLevelCurve);
            }
            // The buttons are reset in a different order from the other dialogs, which has no
            // effect because all three are hidden before one is shown.
            SetButtonVisible(building_upgrade_dock_button, false);
            SetButtonVisible(building_upgrade_dock_button_Maxed, false);
            SetButtonVisible(building_upgrade_dock_button_Locked, false);

            if (!mCurBuildingInfoData.mHaveLevelCurve)
            {
                SetButtonVisible(building_upgrade_dock_button_Maxed, true);
            }
            else if (mCurBuildingInfoData.mCanUpgrade)
            {
                SetButtonVisible(building_upgrade_dock_button, true);
            }
            else
            {
                SetButtonVisible(building_upgrade_dock_button_Locked, true);
                string upgradeResult = StringManager.Sington().GetUIString("UGC_CURRENT_LEVEL_TEXT");
                upgradeResult += mCurBuildingInfoData.mCurveMinBaseLevel.ToString();
                setLabelControl(building_upgrade_dock_needlevel_label, upgradeResult);
            }
        }
    }

    /// <summary>
    /// Forwards this control's GameObject to the dock upgrade hook.
    /// </summary>
    public void OnClickDockUpgradeButton(GameObject obj)
    {
        if (_OnClickDockUpgradeButtonCallBack != null)
        {
            _OnClickDockUpgradeButtonCallBack(gameObject);
        }
    }

    //////////////////////////GoldMine Building///////////////////
    public void OpenGoldMineBuildingUpgradeInfoDialog(BuildingInfoData buildingInfoData)
    {
        // Shows the gold mine upgrade dialog with storage, output and HP, each as current plus
        // increase, together with cost, time and the three-button choice.
        mCurBuildingInfoData = buildingInfoData;
        if (mCurBuildingInfoData != null)
        {
            if (building_info_dialog01_backgroud != null)
            {
                building_info_dialog01_backgroud.SetActive(true);
            }

            if (building_info_dialog02_backgroud != null)
            {
                building_info_dialog02_backgroud.SetActive(false);
            }

            if (building_upgrade_gold_mine_dialog != null)
            {
                building_upgrade_gold_mine_dialog.SetActive(true);
            }

            if (building_upgrade_gold_mine_money_label != null)
            {
                building_upgrade_gold_mine_money_label.text = mCurBuildingInfoData.mUpgradeCost.ToString();
            }

            if (building_upgrade_gold_mine_time_label != null)
            {
                building_upgrade_gold_mine_time_label.text = mCurBuildingInfoData.mUpgradeTimeText;
            }
            if (mCurBuildingInfoData.mHaveLevelCurve)
            {
                string upgradeResult = StringManager.Sington().GetUIString("UGC_UPGRADE_LEVEL_WARNING");
                upgradeResult = string.Format("{0}{1}", upgradeResult, (mCurBuildingInfoData.mLevel + 1).ToString());
                setLabelControl(building_upgrade_gold_mine_level_label, upgradeResult);
            }
            setLabelVisible(building_upgrade_gold_mine_level_label, mCurBuildingInfoData.mHaveLevelCurve);
            setLabelControl(building_upgrade_gold_mine_curr_storage_label, mCurBuildingInfoData.mStoreMax.ToString());
            // Storage increase is unsigned curve capacity minus current capacity, and is shown
            // only with a level curve.
            uint tempResult = mCurBuildingInfoData.mCurveStoreMax - mCurBuildingInfoData.mStoreMax;
            setLabelControl(building_upgrade_gold_mine_next_storage_label, tempResult.ToString());
            setLabelVisible(building_upgrade_gold_mine_next_storage_label, mCurBuildingInfoData.mHaveLevelCurve);
            setLabelVisible(building_upgrade_gold_mine_operator_storage_label, mCurBuildingInfoData.mHaveLevelCurve);
            // The current hourly output uses the same conversion as the info dialog.
            tempResult = GetOutPutByHour(mCurBuildingInfoData.mYieldSpeedAmount,
                mCurBuildingInfoData.mYieldSpeedTime);
            setLabelControl(building_upgrade_gold_mine_curr_output_label, tempResult.ToString());
            // Unlike the brewery, the output increase is computed even without a level curve; its
            // labels are hidden in that case. For example, 20 per 20 seconds against 10 per 20
            // seconds gives 3600 minus 1800, shown as 1800.
            tempResult = GetOutPutByHour(mCurBuildingInfoData.mCurveYieldSpeedAmount, mCurBuildingInfoData.mCurveYieldSpeedTime);
            tempResult -= GetOutPutByHour(mCurBuildingInfoData.mYieldSpeedAmount,
                mCurBuildingInfoData.mYieldSpeedTime);
            setLabelControl(building_upgrade_gold_mine_next_output_label, tempResult.ToString());
            setLabelVisible(building_upgrade_gold_mine_next_output_label, mCurBuildingInfoData.mHaveLevelCurve);
            setLabelVisible(building_upgrade_gold_mine_operator_output_label, mCurBuildingInfoData.mHaveLevelCurve);
            setLabelControl(building_upgrade_gold_mine_curr_hp_label, mCurBuildingInfoData.mMaxHp.ToString());
            tempResult = mCurBuildingInfoData.mNextMaxHp - mCurBuildingInfoData.mMaxHp;
            setLabelControl(building_upgrade_gold_mine_next_hp_label, tempResult.ToString());
            setLabelVisible(building_upgrade_gold_mine_next_hp_label, mCurBuildingInfoData.mHaveLevelCurve);
            setLabelVisible(building_upgrade_gold_mine_operator_hp_label, mCurBuildingInfoData.mHaveLevelCurve);
                      
            setLabelControl(building_upgrade_gold_mine_info_title_label, mCurBuildingInfoData.mName);

            setLabelControl(building_upgrade_gold_mine_curlevel_label, mBuildingCurrLevel + mCurBuildingInfoData.mLevel.ToString());
            // The gold mine icon goes into the texture field named
            // building_upgrade_head_quarters_icon_texture.
            if (building_upgrade_head_quarters_icon_texture != null && mCurBuildingInfoData.mBuildingIconPath != string.Empty)
            {                
                UIManager.Instance.SetItemIcon(mCurBuildingInfoData.mBuildingIconPath, building_upgrade_head_quarters_icon_texture);
            }
            if (building_upgrade_gold_mine_button_region != null)
            {
                building_upgrade_gold_mine_button_region.SetActive(mCurBuildingInfoData.mHaveLevelCurve);
            }
            SetButtonVisible(building_upgrade_gold_mine_button, false);
            SetButtonVisible(building_upgrade_gold_mine_button_Locked, false);
            SetButtonVisible(building_upgrade_gold_mine_button_Maxed, false);
            // Same three-way check: Maxed without a curve, the normal button when allowed,
            // otherwise Locked with the required level.
            if (!mCurBuildingInfoData.mHaveLevelCurve)
            {
                SetButtonVisible(building_upgrade_gold_mine_button_Maxed, true);
            }
            else if (mCurBuildingInfoData.mCanUpgrade)
            {
                SetButtonVisible(building_upgrade_gold_mine_button, true);
            }
            else
            {
                SetButtonVisible(building_upgrade_gold_mine_button_Locked, true);
                string upgradeResult = StringManager.Sington().GetUIString("UGC_CURRENT_LEVEL_TEXT");
                upgradeResult += mCurBuildingInfoData.mCurveMinBaseLevel.ToString();
                setLabelControl(building_upgrade_gold_mine_needlevel_label, upgradeResult);
            }
        }
        else
        {
            CloseAllBuildingInfoDialog();
        }
    }

    /// <summary>
    /// Forwards this control's GameObject to the gold mine upgrade hook.
    /// </summary>
    public void OnClickGoldMineUpgradeButton(GameObject obj)
    {
        if (_OnClickGoldMineUpgradeButtonCallBack != null)
        {
            _OnClickGoldMineUpgradeButtonCallBack(gameObject);
        }
    }

    //////////////////////////GoldStorage Building///////////////////
    public void OpenGoldStorageBuildingUpgradeDialog(BuildingInfoData buildingInfoData)
    {
        // Shows the gold storage upgrade dialog with storage and HP increases, cost, time and the
        // three-button choice.
        mCurBuildingInfoData = buildingInfoData;
        if (mCurBuildingInfoData != null)
        {
            if (building_info_dialog01_backgroud != null)
            {
                building_info_dialog01_backgroud.SetActive(true);
            }

            if (building_info_dialog02_backgroud != null)
            {
                building_info_dialog02_backgroud.SetActive(false);
            }

            if (building_upgrade_gold_storage_dialog != null)
            {
                building_upgrade_gold_storage_dialog.SetActive(true);
            }

                        
            if (building_upgrade_gold_storage_money_label != null)
            {
                building_upgrade_gold_storage_money_label.text = mCurBuildingInfoData.mUpgradeCost.ToString();
            }
            if (building_upgrade_gold_storage_time_label != null)
            {
                building_upgrade_gold_storage_time_label.text = mCurBuildingInfoData.mUpgradeTimeText;
            }
            if (mCurBuildingInfoData.mHaveLevelCurve)
            {
                string upgradeResult = StringManager.Sington().GetUIString("UGC_UPGRADE_LEVEL_WARNING");
                upgradeResult = string.Format("{0}{1}", upgradeResult, (mCurBuildingInfoData.mLevel + 1).ToString());
                setLabelControl(building_upgrade_gold_storage_level_label, upgradeResult);
            }
            setLabelVisible(building_upgrade_gold_storage_level_label, mCurBuildingInfoData.mHaveLevelCurve);
            setLabelControl(building_upgrade_gold_storage_curlevel_label, mBuildingCurrLevel + mCurBuildingInfoData.mLevel.ToString());

            setLabelControl(building_upgrade_gold_storage_curr_storage_label, mCurBuildingInfoData.mStoreMax.ToString());
            // Capacity increase is unsigned curve capacity minus current capacity; it is shown
            // only when there is a level curve.
            uint tempResult = mCurBuildingInfoData.mCurveStoreMax - mCurBuildingInfoData.mStoreMax;
            setLabelControl(building_upgrade_gold_storage_next_storage_label, tempResult.ToString());
            setLabelVisible(building_upgrade_gold_storage_operator_storage_label, mCurBuildingInfoData.mHaveLevelCurve);
            setLabelVisible(building_upgrade_gold_storage_next_storage_label, mCurBuildingInfoData.mHaveLevelCurve);

            setLabelControl(building_upgrade_gold_storage_curr_hp_label, mCurBuildingInfoData.mMaxHp.ToString());            
            tempResult = mCurBuildingInfoData.mNextMaxHp - mCurBuildingInfoData.mMaxHp;
            setLabelControl(building_upgrade_gold_storage_next_hp_label, tempResult.ToString());
            setLabelVisible(building_upgrade_gold_storage_operator_hp_label, mCurBuildingInfoData.mHaveLevelCurve);
            setLabelVisible(building_upgrade_gold_storage_next_hp_label, mCurBuildingInfoData.mHaveLevelCurve);

            setLabelControl(building_upgrade_gold_storage_info_title_label, mCurBuildingInfoData.mName);

            if (building_upgrade_gold_storage_icon_texture != null && mCurBuildingInfoData.mBuildingIconPath != string.Empty)
            {                
                UIManager.Instance.SetItemIcon(mCurBuildingInfoData.mBuildingIconPath, building_upgrade_gold_storage_icon_texture);
            }
            if (building_upgrade_gold_storage_button_region != null)
            {
                building_upgrade_gold_storage_button_region.SetActive(mCurBuildingInfoData.mHaveLevelCurve);
            }
            SetButtonVisible(building_upgrade_gold_storage_button, false);
            SetButtonVisible(building_upgrade_gold_storage_button_Locked, false);
            SetButtonVisible(building_upgrade_gold_storage_button_Maxed, false);
            // The three-way check is the same as in the wall, brewery, cellar, dock and gold mine
            // dialogs.
            if (!mCurBuildingInfoData.mHaveLevelCurve)
            {
                SetButtonVisible(building_upgrade_gold_storage_button_Maxed, true);
            }
            else if (mCurBuildingInfoData.mCanUpgrade)
            {
                SetButtonVisible(building_upgrade_gold_storage_button, true);
            }
            else
            {
                SetButtonVisible(building_upgrade_gold_storage_button_Locked, true);
                string upgradeResult = StringManager.Sington().GetUIString("UGC_CURRENT_LEVEL_TEXT");
                upgradeResult += mCurBuildingInfoData.mCurveMinBaseLevel.ToString();
                setLabelControl(building_upgrade_gold_storage_needlevel_label, upgradeResult);
            }
        }
        else
        {
            CloseAllBuildingInfoDialog();
        }
    }

    /// <summary>
    /// Hands this control's GameObject to the gold storage upgrade hook.
    /// </summary>
    public void OnClickGoldStorageUpgradeButton(GameObject obj)
    {
        if (_OnClickGoldStorageUpgradeButtonCallBack != null)
        {
            _OnClickGoldStorageUpgradeButtonCallBack(gameObject);
        }
    }

    //////////////////////////HeadQuarters Building///////////////////
    public void OpenHeadQuartersBuildingUpgradeDialog(BuildingInfoData buildingInfoData)
    {
        // Shows the headquarters upgrade dialog on the second background, with HP increase, cost,
        // time, the three-button choice, and an unlock list filled from mBuildingUnlockData.
        mCurBuildingInfoData = buildingInfoData;
        if (mCurBuildingInfoData != null)
        {
            // The only Open method that turns dialog01 off and dialog02 on.
            if (building_info_dialog01_backgroud != null)
            {
                building_info_dialog01_backgroud.SetActive(false);
            }

            if (building_info_dialog02_backgroud != null)
            {
                building_info_dialog02_backgroud.SetActive(true);
            }

            if (building_upgrade_head_quarters_dialog != null)
            {
                building_upgrade_head_quarters_dialog.SetActive(true);
            }

         
            if (building_upgrade_head_quarters_money_label != null)
            {
                building_upgrade_head_quarters_money_label.text = mCurBuildingInfoData.mUpgradeCost.ToString();
            }

            if (building_upgrade_head_quarters_time_label != null)
            {
                building_upgrade_head_quarters_time_label.text = mCurBuildingInfoData.mUpgradeTimeText;
            }

            // Next-level text is the localized warning plus mLevel + 1, hidden when there is no
            // level curve.
            if (mCurBuildingInfoData.mHaveLevelCurve)
            {
                string upgradeResult = StringManager.Sington().GetUIString("UGC_UPGRADE_LEVEL_WARNING");
                upgradeResult = string.Format("{0}{1}", upgradeResult, (mCurBuildingInfoData.mLevel + 1).ToString());
                setLabelControl(building_upgrade_head_quarters_level_label, upgradeResult);
            }
            setLabelVisible(building_upgrade_head_quarters_level_label, mCurBuildingInfoData.mHaveLevelCurve);
            // The button region is set here and again below to the same value, so the second call
            // leaves it unchanged.
            if (building_upgrade_head_quarters_button_region != null)
            {
                building_upgrade_head_quarters_button_region.SetActive(mCurBuildingInfoData.mHaveLevelCurve);
            }            
            if (building_upgrade_head_quarters_maincurr_hp_label != null)
            {
                building_upgrade_head_quarters_maincurr_hp_label.text = mCurBuildingInfoData.mMaxHp.ToString();
            }
            // HP increase is unsigned next minus current, for example 5000 minus 4000 shows 1000.
            uint tempResult = mCurBuildingInfoData.mNextMaxHp - mCurBuildingInfoData.mMaxHp;            
            if (building_upgrade_head_quarters_next_hp_label != null)
            {
                building_upgrade_head_quarters_next_hp_label.text = tempResult.ToString();
            }
            setLabelVisible(building_upgrade_head_quarters_next_hp_label, mCurBuildingInfoData.mHaveLevelCurve);
            setLabelVisible(building_upgrade_head_quarters_operator_hp_label, mCurBuildingInfoData.mHaveLevelCurve);


            if (building_upgrade_head_quarters_info_title_label != null)
            {
                building_upgrade_head_quarters_info_title_label.text = mCurBuildingInfoData.mName;
            }

            setLabelControl(building_upgrade_head_quarters_curlevel_label, mBuildingCurrLevel + mCurBuildingInfoData.mLevel.ToString()); 
            if (building_upgrade_head_quarters_mainicon_texture != null && mCurBuildingInfoData.mBuildingIconPath != string.Empty)
            {                
                UIManager.Instance.SetItemIcon(mCurBuildingInfoData.mBuildingIconPath, building_upgrade_head_quarters_mainicon_texture);                
            }
            if (building_upgrade_head_quarters_button_region != null)
            {
                building_upgrade_head_quarters_button_region.SetActive(mCurBuildingInfoData.mHaveLevelCurve);
            }
            // The buttons are reset and one is revealed by the same three-way check as the other
            // curve-based dialogs.
            SetButtonVisible(building_upgrade_head_quarters_button, false);
            SetButtonVisible(building_upgrade_head_quarters_button_Locked, false);
            SetButtonVisible(building_upgrade_head_quarters_button_Maxed, false);
            if (!mCurBuildingInfoData.mHaveLevelCurve)
            {
                SetButtonVisible(building_upgrade_head_quarters_button_Maxed, true);
            }
            else if (mCurBuildingInfoData.mCanUpgrade)
            {
                SetButtonVisible(building_upgrade_head_quarters_button, true);
            }
            else
            {
                SetButtonVisible(building_upgrade_head_quarters_button_Locked, true);
                string upgradeResult = StringManager.Sington().GetUIString("UGC_CURRENT_LEVEL_TEXT");
                upgradeResult += mCurBuildingInfoData.mCurveMinBaseLevel.ToString();
                setLabelControl(building_upgrade_head_quarters_needlevel_label, upgradeResult);
            }

            //////////////list
            if (mCurBuildingInfoData.mBaseCanLvlUp)
            {
                // The grid is shown only when mBaseCanLvlUp is set. That flag is separate from
                // mCanUpgrade and mHaveLevelCurve.
                if (upgrade_head_quarters_item_list_region != null)
                {
                    upgrade_head_quarters_item_list_region.gameObject.SetActive(true);
                }

                // With a null list the four slots are left untouched and keep whatever an earlier
                // open assigned.
                if (mCurBuildingInfoData.mBuildingUnlockData != null)
                {
                    // Entries beyond the fourth are never shown, because the loop covers four
                    // slots.
                    int localCount = mCurBuildingInfoData.mBuildingUnlockData.Count;
                    // Each slot i takes entry i-1 while one exists and is cleared after that. With
                    // 2 entries, slots 1 and 2 get entries 0 and 1, and slots 3 and 4 are set to
                    // null.
                    for (int i = 1; i <= 4; i++)
                    {
                        if (i <= localCount)
                        {
                            if (i == 1)
                            {
                                upgrade_item_001.PBuildingUnlockData = mCurBuildingInfoData.mBuildingUnlockData[0];
                            }
                            else if (i == 2)
                            {
                                upgrade_item_002.PBuildingUnlockData = mCurBuildingInfoData.mBuildingUnlockData[1];
                            }
                            else if (i == 3)
                            {
                                upgrade_item_003.PBuildingUnlockData = mCurBuildingInfoData.mBuildingUnlockData[2];
                            }
                            else if (i == 4)
                            {
                                upgrade_item_004.PBuildingUnlockData = mCurBuildingInfoData.mBuildingUnlockData[3];
                            }
                        }
                        else
                        {
                            // Slots past the end of the list are cleared so that entries from a
                            // previous, longer list do not linger.
                            if (i == 1)
                            {
                                upgrade_item_001.PBuildingUnlockData = null;
                            }
                            else if (i == 2)
                            {
                                upgrade_item_002.PBuildingUnlockData = null;
                            }
                            else if (i == 3)
                            {
                                upgrade_item_003.PBuildingUnlockData = null;
                            }
                            else if (i == 4)
                            {
                                upgrade_item_004.PBuildingUnlockData = null;
                            }
                            
                        }
                    }
                }
            }
            else
            {
                // When mBaseCanLvlUp is not set, all five slots are cleared, including the skill
                // slot, before the grid is hidden.
                upgrade_item_001.PBuildingUnlockData = null;
                upgrade_item_002.PBuildingUnlockData = null;
                upgrade_item_003.PBuildingUnlockData = null;
                upgrade_item_004.PBuildingUnlockData = null;
                // This is the only place the fifth slot's skill data is set, and it is always set
                // to null.
                upgrade_item_005.PSkillUnlockData = null;

                if (upgrade_head_quarters_item_list_region != null)
                {
                    upgrade_head_quarters_item_list_region.gameObject.SetActive(false);
                }
            }
            if (upgrade_head_quarters_item_list_region != null)
            {
                // Asks the NGUI grid to lay out its children again, so the slots that were filled
                // or cleared are rearranged on the next update.
                upgrade_head_quarters_item_list_region.repositionNow = true;
            }
        }
        else
        {
            CloseAllBuildingInfoDialog();
        }
    }

    /// <summary>
    /// Deactivates both backgrounds and all twenty dialog roots, skipping unassigned fields. It
    /// leaves buttons, labels and the unlock slots as they are, which is why every Open method sets
    /// those again each time.
    /// </summary>
    public void CloseAllBuildingInfoDialog()
    {
        // Both backgrounds are hidden along with the dialogs, so the next Open method has to
        // choose which one to show.
        if (building_info_dialog01_backgroud != null)
        {
            building_info_dialog01_backgroud.SetActive(false);
        }

        if (building_info_dialog02_backgroud != null)
        {
            building_info_dialog02_backgroud.SetActive(false);
        }

        if (upgrade_building_base_dialog != null)
        {
            upgrade_building_base_dialog.SetActive(false);
        }

        if (info_base_building_info_dialog != null)
        {
            info_base_building_info_dialog.SetActive(false);
        }

        if (building_info_brewery_dialog !=null)
        {
            building_info_brewery_dialog.SetActive(false);
        }

        if (building_info_cellar_dialog != null)
        {
            building_info_cellar_dialog.SetActive(false);
        }

        if (building_info_defence_attack_dialog != null)
        {
            building_info_defence_attack_dialog.SetActive(false);
        }

        if (building_info_defence_heal_dialog != null)
        {
            building_info_defence_heal_dialog.SetActive(false);
        }

        if (building_info_dock_dialog != null)
        {
            building_info_dock_dialog.SetActive(false);
        }

        if (building_info_gold_mine_dialog != null)
        {
            building_info_gold_mine_dialog.SetActive(false);
        }

        if (building_info_gold_storage_dialog != null)
        {
            building_info_gold_storage_dialog.SetActive(false);
        }

        if (building_info_head_quarters_dialog != null)
        {
            building_info_head_quarters_dialog.SetActive(false);
        }

        if (building_upgrade_brewer_dialog != null)
        {
            building_upgrade_brewer_dialog.SetActive(false);
        }

        if (building_upgrade_cellar_dialog != null)
        {
            building_upgrade_cellar_dialog.SetActive(false);
        }

        if (building_upgrade_defence_attack_dialog != null)
        {
            building_upgrade_defence_attack_dialog.SetActive(false);
        }

        if (building_upgrade_defence_heal_dialog != null)
        {
            building_upgrade_defence_heal_dialog.SetActive(false);
        }

        if (building_upgrade_dock_dialog != null)
        {
            building_upgrade_dock_dialog.SetActive(false);
        }

        if (building_upgrade_gold_mine_dialog != null)
        {
            building_upgrade_gold_mine_dialog.SetActive(false);
        }

        if (building_upgrade_gold_storage_dialog != null)
        {
            building_upgrade_gold_storage_dialog.SetActive(false);
        }

        if (building_upgrade_head_quarters_dialog != null)
        {
            building_upgrade_head_quarters_dialog.SetActive(false);
        }

        if (building_upgrade_Wall_dialog != null)
        {
            building_upgrade_Wall_dialog.SetActive(false);
        }

        if (building_info_Wall_dialog != null)
        {
            building_info_Wall_dialog.SetActive(false);
        }
    }

    /// <summary>
    /// Forwards the clicked object to the close hook. Hiding the dialogs is left to that hook, for
    /// example through CloseAllBuildingInfoDialog.
    /// </summary>
    public void OnCloseUgcBuildingDialog(GameObject obj)
    {
        if (_OnCloseUgcBuildingDialogCallBack != null)
        {
            _OnCloseUgcBuildingDialogCallBack(obj);
        }
    }

    /// <summary>
    /// Forwards the clicked object to the close-button hook and does nothing if none is assigned.
    /// </summary>
    public void OnClickCloseButton(GameObject obj)
    {
        if (_OnClickCloseButtonCallBack != null)
        {
            _OnClickCloseButtonCallBack(obj);
        }
    }
}

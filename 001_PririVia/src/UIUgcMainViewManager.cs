/*
 * Switches the build view between the building page and the guard page, and relays their clicks
 * outward. Start points the pages' button callbacks at this class's relay methods, which forward
 * to its own public delegates, so a click travels from page to manager to whoever set the
 * delegate. Each Open*ListRegion method shows one page, hides the other, sets the title and passes
 * data to that page's InitData. The defence and production tab handlers swap tab sprites and then
 * call their delegates.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIUgcMainViewManager : MonoBehaviour
{
    public UIBuildingPageControl mBuildingPageControl;          // 建造物
    public UIGuardPageControl mGuardPageControl;                // 警卫一类的
    public UILabel ugc_build_bar02_title_label;// 右侧标题
    public GameObject ugc_build_bar01_production_button;// 生产按键
    public GameObject ugc_build_bar01_guard_button;     // 门卫按键
    public GameObject ugc_build_bar01_defence_button;   // 防御按键
    
    // Use this for initialization
    void Start ()
    {

        // Wiring happens once, in Start. The pages' callbacks are null until then, so a click that
        // arrives earlier does nothing.
        mBuildingPageControl._OnClickBuildingCreateButtonCallBack = OnClickBuildingCreateButtonCallBack;
        mBuildingPageControl._OnClickBuildingLockButtonCallBack = OnClickBuildingLockButtonCallBack;
        
        mGuardPageControl._OnClickGuardBuildButtonCallBack = OnClickGuardBuildButtonCallBack;
        mGuardPageControl._OnClickHaveCreateButtonCallBack = OnClickHaveCreateButtonCallBack;
    }

    // Update is called once per frame
    void Update () 
    {
    
    }
    /// <summary>
    /// The pages are toggled before InitData, so the building page is already active when its loop
    /// list is filled.
    /// </summary>
    public void OpenBuildingListRegion(List<BuildingData> buidingList, int gold = 0, string title = "Defence")
    {
        mBuildingPageControl.gameObject.SetActive(true);
        mGuardPageControl.gameObject.SetActive(false);

        if (ugc_build_bar02_title_label != null)
        {
            ugc_build_bar02_title_label.text = title;
        }
                
       mBuildingPageControl.InitData(buidingList, gold);
    }
    public PririVia.ObjDelegate _OnClickBuildingCreateButtonCallBack;
    /// <summary>
    /// Relay target for the building page. The obj it receives is already the grandparent object
    /// the page found. Without a listener, nothing happens.
    /// </summary>
    public void OnClickBuildingCreateButtonCallBack(GameObject obj)
    {
        if(_OnClickBuildingCreateButtonCallBack != null)
        {
            _OnClickBuildingCreateButtonCallBack(obj);
        }
    }
    
    public PririVia.ObjDelegate _OnClickBuildingLockButtonCallBack;
    public void OnClickBuildingLockButtonCallBack(GameObject obj)
    {
        if(_OnClickBuildingLockButtonCallBack != null)
        {
            _OnClickBuildingLockButtonCallBack(obj);
        }
    }
    /// <summary>
    /// Mirror of OpenBuildingListRegion for guards. The counts and grog go straight to the guard
    /// page's labels.
    /// </summary>
    public void OpenGuardListRegion(List<GuardRegionData> guardRegions, int currGuard = 0, int maxGurad = 0, int grog = 0, string title = "Guards")
    {
        mBuildingPageControl.gameObject.SetActive(false);
        mGuardPageControl.gameObject.SetActive(true);
    
        if (ugc_build_bar02_title_label != null)
        {
            ugc_build_bar02_title_label.text = title;
        }
        
        mGuardPageControl.InitData(guardRegions, currGuard, maxGurad, grog);
    }
    public PririVia.ObjDelegate _OnClickGuardBuildButtonCallBack;
    public void OnClickGuardBuildButtonCallBack(GameObject obj)
    {
        if(_OnClickGuardBuildButtonCallBack != null)
        {
            _OnClickGuardBuildButtonCallBack(obj);
        }
    }
    public PririVia.ObjDelegate _OnClickHaveCreateButtonCallBack;
    public void OnClickHaveCreateButtonCallBack(GameObject obj)
    {
        if(_OnClickHaveCreateButtonCallBack != null)
        {
            _OnClickHaveCreateButtonCallBack(obj);
        }
    }
    public PririVia.ObjDelegate _OnClickBuildBar02ListItemButtonCallBack;
    /// <summary>
    /// Unlike the relays, this handler climbs the two levels itself, and it skips the call when any
    /// link or the callback is missing.
    /// </summary>
    public void OnClickBuildBar02ListItemButton(GameObject obj)
    {
        if (obj != null && obj.transform.parent != null && obj.transform.parent.parent != null && _OnClickBuildBar02ListItemButtonCallBack != null)
        {
            _OnClickBuildBar02ListItemButtonCallBack(obj.transform.parent.parent.gameObject);
        }
    }
    
    public PririVia.ObjDelegate _OnClickGuardLockButtonCallBack;
    /// <summary>
    /// Uses the same two-level climb and null checks as OnClickBuildBar02ListItemButton.
    /// </summary>
    public void OnClickGuardLockButton(GameObject obj)
    {
        if (obj != null && obj.transform.parent != null && obj.transform.parent.parent != null && _OnClickGuardLockButtonCallBack != null)
        {
            _OnClickGuardLockButtonCallBack(obj.transform.parent.parent.gameObject);
        }
    }

    /// <summary>
    /// Each tab's active/inactive sprite pair is declared beside a handler. Every tab handler sets
    /// all six sprites, skipping any that is left null.
    /// </summary>
    public GameObject ugc_defence_active_sprite = null;
    public GameObject ugc_defence_inactive_sprite = null;
    public PririVia.ObjDelegate _OnClickDefenceTabButtonCallBack;
    /// <summary>
    /// Turns the defence tab's active sprite off and its inactive sprite on, and turns the guard
    /// and production active sprites on, then calls the delegate.
    /// </summary>
    public void OnClickDefenceTabButton(GameObject obj)
    {
        if (ugc_defence_active_sprite != null)
        {
            ugc_defence_active_sprite.SetActive(false);
        }
        if (ugc_defence_inactive_sprite != null)
        {
            ugc_defence_inactive_sprite.SetActive(true);
        }
        if (ugc_guard_active_sprite != null)
        {
            ugc_guard_active_sprite.SetActive(true);
        }
        if (ugc_guard_inactive_sprite != null)
        {
            ugc_guard_inactive_sprite.SetActive(false);
        }
        if (ugc_production_active_sprite != null)
        {
            ugc_production_active_sprite.SetActive(true);
        }
        if (ugc_production_inactive_sprite != null)
        {
            ugc_production_inactive_sprite.SetActive(false);
        }
        if (_OnClickDefenceTabButtonCallBack != null)
        {
            _OnClickDefenceTabButtonCallBack(obj);
        }
    }
    public GameObject ugc_guard_active_sprite = null;
    public GameObject ugc_guard_inactive_sprite = null;
    public PririVia.ObjDelegate _OnClickProductionTabButtonCallBack;
    /// <summary>
    /// Mirror of the defence handler: the production tab's active sprite goes off and its inactive
    /// sprite on, while defence and guard show their active sprites.
    /// </summary>
    public void OnClickProductionTabButton(GameObject obj)
    {
        if (ugc_defence_active_sprite != null)
        {
            ugc_defence_active_sprite.SetActive(true);
        }
        if (ugc_defence_inactive_sprite != null)
        {
            ugc_defence_inactive_sprite.SetActive(false);
        }
        if (ugc_guard_active_sprite != null)
        {
            ugc_guard_active_sprite.SetActive(true);
        }
        if (ugc_guard_inactive_sprite != null)
        {
            ugc_guard_inactive_sprite.SetActive(false);
        }
        if (ugc_production_active_sprite != null)
        {
            ugc_production_active_sprite.SetActive(false);
        }
        if (ugc_production_inactive_sprite != null)
        {
            ugc_production_inactive_sprite.SetActive(true);
        }
        if (_OnClickProductionTabButtonCallBack != null)
        {
            _OnClickProductionTabButtonCallBack(obj);
        }
    }
    public GameObject ugc_production_active_sprite = null;
    public GameObject ugc_production_inactive_sprite = null;
    public PririVia.ObjDelegate _OnClickGuardTabButtonCallBack;
    public void OnClickGuardTabButton(GameObject obj)
    {
    }
    public PririVia.ObjDelegate _OnClickCloseButtonCallBack;
    /// <summary>
    /// Only forwards the close click; this class does not hide any object itself.
    /// </summary>
    public void OnClickCloseButtonCallBack(GameObject obj)
    {
        if (_OnClickCloseButtonCallBack != null)
        {
            _OnClickCloseButtonCallBack(obj);
        }
    }
}

/*
 * Runs the building page. InitData shows the gold count and hands the building list to the loop
 * list. Each click handler passes the object two levels above the clicked button to a callback,
 * which UIUgcMainViewManager assigns in its Start.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class UIBuildingPageControl : MonoBehaviour
{
    public LoopListManager mLoopListManager;
    public UILabel role_curr_glod_count_label;

    // Use this for initialization
    void Start ()
    {
    
    }

    // Update is called once per frame
    void Update ()
    {
    
    }
    
    // 游戏中金钱刷新
    public void InitData(List<BuildingData> buidingList, int gold = 0)
    {
        // 设置玩家拥有金币
        if (role_curr_glod_count_label != null)
        {
            role_curr_glod_count_label.text = gold.ToString();
        }
                
        // The list is copied into an untyped ArrayList for ShowLoopList. A null buidingList makes
        // AddRange throw ArgumentNullException.
        ArrayList data = new ArrayList(); 
        data.AddRange(buidingList);
        // Centering is turned off before the list is shown.
        mLoopListManager.mCanGoCenter = false;
        mLoopListManager.ShowLoopList(data);
    }
    public PririVia.ObjDelegate _OnClickBuildingCreateButtonCallBack;
    void OnClickBuildingCreateButton(GameObject obj)
    {
        // A click from a button without two ancestors is ignored. Otherwise the callback, if one
        // is set, receives the grandparent object.
        if (obj == null || obj.transform.parent == null || obj.transform.parent.parent == null)
        {
            return;
        }
        if (_OnClickBuildingCreateButtonCallBack != null)
        {
            _OnClickBuildingCreateButtonCallBack(obj.transform.parent.parent.gameObject);
        }
    }
    public PririVia.ObjDelegate _OnClickBuildingLockButtonCallBack;
    void OnClickBuildingLockButton(GameObject obj)
    {
        if (obj == null || obj.transform.parent == null || obj.transform.parent.parent == null)
        {
            return;
        }
        if (_OnClickBuildingLockButtonCallBack != null)
        {
            _OnClickBuildingLockButtonCallBack(obj.transform.parent.parent.gameObject);
        }
    }
}

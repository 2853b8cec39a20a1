/*
 * Runs the guard page. InitData shows grog and current/max guard counts, then sends the region
 * list to the loop list. The build and have-create clicks pass the object two levels above the
 * button to callbacks that UIUgcMainViewManager sets. Clicking a guard object copies its data into
 * a TempMonsterData and shows the monster info dialog beside it; OnCloseMonsterInfoDialog hides
 * the dialog again.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class UIGuardPageControl : MonoBehaviour
{
    public LoopListManager mLoopListManager;
    public UILabel role_curr_grog_count_label;
    public UILabel role_curr_guard_count_label;
    public UIMonsterInfoDialog mUIMonsterInfoDialog;

    // Use this for initialization
    void Start ()
    {
        // The dialog starts hidden; only OnClickGuardObject shows it.
        if (mUIMonsterInfoDialog != null)
        {
            mUIMonsterInfoDialog.gameObject.SetActive(false);
        }
    }

    // Update is called once per frame
    void Update ()
    {
    
    }

    // 游戏中金钱刷新
    public void InitData(List<GuardRegionData> guardRegions, int currGuard = 0, int maxGurad = 0, int grog = 0)
    {
        // 设置玩家拥有金币
        if (role_curr_grog_count_label != null)
        {
            role_curr_grog_count_label.text = grog.ToString();
        }

        if (role_curr_guard_count_label != null)
        {
            // For example, currGuard 3 and maxGurad 10 give "3/10".
            role_curr_guard_count_label.text = currGuard.ToString() + "/" + maxGurad.ToString();
        }
        
        // Same hand-off as the building page: an ArrayList copy, centering off, then ShowLoopList.
        ArrayList data = new ArrayList(); 
        data.AddRange(guardRegions);
        mLoopListManager.mCanGoCenter = false;
        mLoopListManager.ShowLoopList(data);
    }
    public PririVia.ObjDelegate _OnClickGuardBuildButtonCallBack;
    public void OnClickGuardBuildButton(GameObject obj)
    {
        if (obj == null || obj.transform.parent == null || obj.transform.parent.parent == null)
        {
            return;
        }
        if (_OnClickGuardBuildButtonCallBack != null)
        {
            _OnClickGuardBuildButtonCallBack(obj.transform.parent.parent.gameObject);
        }
    }
    public PririVia.ObjDelegate _OnClickHaveCreateButtonCallBack;
    public void OnClickHaveCreateButton(GameObject obj)
    {
        if (obj == null || obj.transform.parent == null || obj.transform.parent.parent == null)
        {
            return;
        }
        if (_OnClickHaveCreateButtonCallBack != null)
        {
            _OnClickHaveCreateButtonCallBack(obj.transform.parent.parent.gameObject);
        }
    }
    void OnClickGuardObject(GameObject obj)
    {
        Vector3 ObjPos = new Vector3(0,0,0);
        // The implicit bool test on obj also rejects a destroyed Unity object.
        if (obj && transform != null && mUIMonsterInfoDialog != null)
        {
            // Converts the object's position to world space, then into this page's local space.
            // Forcing z to -1 fixes the dialog's depth whatever the object's depth is.
            ObjPos = obj.transform.parent.TransformPoint(obj.transform.localPosition);
            ObjPos = transform.InverseTransformPoint(ObjPos);
            ObjPos.z = -1;
            
            // If the object has no UIGuardObject or no data, the dialog still opens, but with a
            // default TempMonsterData.
            TempMonsterData tempMonsterData = new TempMonsterData();
            UIGuardObject guardObject = obj.GetComponent<UIGuardObject>();
            if (guardObject != null && guardObject.PGuardData != null)
            {
                tempMonsterData.mRID = guardObject.PGuardData.mRID;
                tempMonsterData.mRName = guardObject.PGuardData.mRName;
                tempMonsterData.mRLevel = guardObject.PGuardData.mRLevel;
                tempMonsterData.mRQuality = guardObject.PGuardData.mRQuality;
                tempMonsterData.mRArtId = guardObject.PGuardData.mRArtId;
                tempMonsterData.mRAttack = guardObject.PGuardData.mRAttack;
                tempMonsterData.mRHp = guardObject.PGuardData.mRHp;
                tempMonsterData.mRHobit = guardObject.PGuardData.mRHobit;
                tempMonsterData.mRAttackType = guardObject.PGuardData.mRAttackType;
            }
            // Places the dialog 80 units right of and 80 below the object. An object at (100, 50)
            // puts it at (180, -30, -1).
            Vector3 localMonsterInfoDialogPosOffset = new Vector3(80, -80, 0);
            mUIMonsterInfoDialog.gameObject.SetActive(true);
            mUIMonsterInfoDialog.transform.localPosition = ObjPos + localMonsterInfoDialogPosOffset;
            mUIMonsterInfoDialog.PTempMonsterData = tempMonsterData;
        }
    }
    /// <summary>
    /// Hides the dialog; it does nothing if no dialog is assigned.
    /// </summary>
    void OnCloseMonsterInfoDialog(GameObject obj)
    {
        if (mUIMonsterInfoDialog != null)
        {
            mUIMonsterInfoDialog.gameObject.SetActive(false);
        }
    }
}

using System.Collections.Generic;
using UnityEngine;
using PririVia;

/// <summary>
/// Build / upgrade progress shown over a harbour building: counts RemainTime down each frame and
/// reports the building's object through _OnUpgradeFinishCallBack once it reaches zero.
/// </summary>
public class UIBuildingUpgradeControl : MonoBehaviour
{
    public UILabel building_name_label;
    public UILabel building_level_label;
    public UILabel remain_time_label;
    public UIProgressBar upgrade_progress_bar;

    public PririVia.ObjDelegate _OnUpgradeFinishCallBack;
    /// <summary>The building is selected; the bar shows its name only then.</summary>
    public bool isSelected = false;
    /// <summary>Whole duration of the build or upgrade in seconds.</summary>
    public int PUpgradeTime = 0;
    /// <summary>Seconds left.</summary>
    public float RemainTime = 0;

    private bool mFinished = false;

    /// <summary>Shows the name and level ("level" is put into levelFormat's {0} when it has one).</summary>
    public void InitView(string buildingName, string levelFormat, string level)
    {
        mFinished = RemainTime <= 0;
        if (building_name_label != null)
        {
            building_name_label.text = buildingName;
            building_name_label.gameObject.SetActive(isSelected);
        }
        if (building_level_label != null)
        {
            building_level_label.text = (levelFormat != null && levelFormat.Contains("{0}")) ? levelFormat.Replace("{0}", level) : level;
        }
        Refresh();
        // A bar shown on a selected building at no work (no PUpgradeTime) has nothing to finish.
        if (mFinished && PUpgradeTime > 0)
        {
            Finish();
        }
    }

    /// <summary>True while the build or upgrade still has time left.</summary>
    public bool StillInBuilding()
    {
        return RemainTime > 0;
    }

    void Update()
    {
        if (building_name_label != null && building_name_label.gameObject.activeSelf != isSelected)
        {
            building_name_label.gameObject.SetActive(isSelected);
        }
        if (mFinished)
        {
            return;
        }
        RemainTime -= Time.deltaTime;
        if (RemainTime <= 0)
        {
            RemainTime = 0;
            mFinished = true;
            Refresh();
            Finish();
            return;
        }
        Refresh();
    }

    private void Refresh()
    {
        if (remain_time_label != null)
        {
            remain_time_label.text = Global.TimeToString((long)Mathf.Ceil(RemainTime));
        }
        if (upgrade_progress_bar != null)
        {
            upgrade_progress_bar.value = PUpgradeTime > 0 ? Mathf.Clamp01(1f - RemainTime / PUpgradeTime) : 1f;
        }
    }

    private void Finish()
    {
        if (_OnUpgradeFinishCallBack != null)
        {
            _OnUpgradeFinishCallBack(gameObject);
        }
    }
}

/// <summary>Dialog telling the player that the harbour was attacked, with an OK and a purchase button.</summary>
public class UIHarborAttactedViewControl : MonoBehaviour
{
    public UILabel harbor_attacted_info_label;
    public GameObject harbor_attacted_ok_button;
    public GameObject harbor_attacted_purchase_button;

    public PririVia.ObjDelegate _OnClickHarborAttactedOKButtonCallBack;
    public PririVia.ObjDelegate _OnClickHarborAttactedPurchaseButtonCallBack;

    void Start()
    {
        if (harbor_attacted_ok_button != null)
        {
            UIEventListener.Get(harbor_attacted_ok_button).onClick = OnClickOK;
        }
        if (harbor_attacted_purchase_button != null)
        {
            UIEventListener.Get(harbor_attacted_purchase_button).onClick = OnClickPurchase;
        }
    }

    /// <summary>Shows the dialog naming the attacker.</summary>
    public void OpenHarborAttactedView(string attackerName)
    {
        gameObject.SetActive(true);
        if (harbor_attacted_info_label != null)
        {
            harbor_attacted_info_label.text = attackerName;
        }
    }

    public void CloseHarborAttacktedView()
    {
        gameObject.SetActive(false);
    }

    private void OnClickOK(GameObject go)
    {
        if (_OnClickHarborAttactedOKButtonCallBack != null)
        {
            _OnClickHarborAttactedOKButtonCallBack(gameObject);
        }
    }

    private void OnClickPurchase(GameObject go)
    {
        if (_OnClickHarborAttactedPurchaseButtonCallBack != null)
        {
            _OnClickHarborAttactedPurchaseButtonCallBack(gameObject);
        }
    }
}

/// <summary>A stage item of the adventure play dialog's stage list, carrying its stage.</summary>
public class UIAdvStageObject : LoopListSetValue
{
    public PririVia.StageData PStageData { get; set; }

    public override void SetValue(object o)
    {
        PStageData = (PririVia.StageData)o;
    }
}

/// <summary>An event button on the adventure map, carrying its event.</summary>
public class UIAdvEventObject : MonoBehaviour
{
    public EventData PEventData;
}

/// <summary>The buy-toolkit dialog of the harbour view (found by type to be shown or hidden).</summary>
public class UIBuyToolkitViewControl : MonoBehaviour
{
}

/// <summary>Event details region of the adventure play dialog.</summary>
public class UIAdventureEventDetailsControl : MonoBehaviour
{
    public UILabel event_name_label;
    public UILabel event_desc_label;
    public UILabel event_friends_label;
    /// <summary>The difficulties' rows, one a difficulty in order; a row with none is hidden.</summary>
    public List<UIAdvEventDiffObject> event_diff_items = new List<UIAdvEventDiffObject>();

    /// <summary>Shows the event's name, description, how many friends have played it and its difficulties.</summary>
    public void OpenEventInfoDialog(EventData eventData, List<PlayerData> friends)
    {
        gameObject.SetActive(true);
        if (eventData == null)
        {
            return;
        }
        for (int i = 0; i < event_diff_items.Count; i++)
        {
            bool shown = i < eventData.mDefficultyDataList.Count;
            event_diff_items[i].gameObject.SetActive(shown);
            event_diff_items[i].PDefficultyData = shown ? eventData.mDefficultyDataList[i] : null;
        }
        if (event_name_label != null)
        {
            event_name_label.text = eventData.Name;
        }
        if (event_desc_label != null)
        {
            event_desc_label.text = eventData.Desc;
        }
        if (event_friends_label != null)
        {
            event_friends_label.text = (friends != null ? friends.Count : 0).ToString();
        }
    }
}

/// <summary>Event list region of the adventure play dialog.</summary>
public class UIAdventureEventListControl : MonoBehaviour
{
    public UILabel event_list_title_label;
    public UILabel event_list_star_label;
    public UILabel event_list_count_label;
    /// <summary>The events' rows, one an event in order; a row with none is hidden.</summary>
    public List<UIAdvEventObject> event_items = new List<UIAdvEventObject>();

    /// <summary>Shows the list title, the player's star count, the number of events and their rows.</summary>
    public void OpenEventListDialog(List<EventData> events, uint allStar, string eventTitle)
    {
        gameObject.SetActive(true);
        for (int i = 0; i < event_items.Count; i++)
        {
            bool shown = events != null && i < events.Count;
            event_items[i].gameObject.SetActive(shown);
            event_items[i].PEventData = shown ? events[i] : null;
        }
        if (event_list_title_label != null)
        {
            event_list_title_label.text = eventTitle;
        }
        if (event_list_star_label != null)
        {
            event_list_star_label.text = allStar.ToString();
        }
        if (event_list_count_label != null)
        {
            event_list_count_label.text = (events != null ? events.Count : 0).ToString();
        }
    }
}

/// <summary>A number label of the event victory view (wave count).</summary>
public class UINumberAction : MonoBehaviour
{
}

/// <summary>
/// A button that carries a value of its own: on each click the subclass copies its current value
/// into customData, where the click handler reads it.
/// </summary>
public class UIButtonProxy : MonoBehaviour
{
    public object customData;

    protected virtual void SetData()
    {
    }

    void OnClick()
    {
        SetData();
    }
}

/// <summary>Average over the most recent values added (a moving window).</summary>
public class NumberStatistics
{
    private readonly List<float> mValues = new List<float>();

    public void Add(float value)
    {
        mValues.Add(value);
        if (mValues.Count > MAX_VALUES)
        {
            mValues.RemoveAt(0);
        }
    }

    private const int MAX_VALUES = 256;

    /// <summary>Average of the last count values (of all when fewer were added); 0 before any.</summary>
    public float GetAverage(int count)
    {
        int n = count < mValues.Count ? count : mValues.Count;
        if (n <= 0)
        {
            return 0f;
        }
        double sum = 0;
        for (int i = mValues.Count - n; i < mValues.Count; i++)
        {
            sum += mValues[i];
        }
        return (float)(sum / n);
    }
}

/// <summary>Keeps the object turned towards the main camera (a billboard).</summary>
public class FaceCamera : MonoBehaviour
{
    void LateUpdate()
    {
        Camera cam = Camera.main;
        if (cam != null)
        {
            transform.rotation = cam.transform.rotation;
        }
    }
}

/// <summary>Marks an object that can be dragged onto a MyDragDropSurface.</summary>
public class MyDragDropItem : MonoBehaviour
{
}

/// <summary>Marks a surface that MyDragDropItems can be dropped on.</summary>
public class MyDragDropSurface : MonoBehaviour
{
}

/*
 * Keeps a fixed pool of list-item objects under a scroll view and recycles them as the content is
 * dragged, letting a long ArrayList be shown by only listItemMaxCount objects. ShowLoopList clears
 * the old pool with ClearItem and stores the data. It then picks one of four loop methods by
 * arrangement and by dontusepadding, builds and lays out the pool through InitItem, and recenters
 * on a starting item. Each Update runs the chosen loop method. That method moves the first or last
 * item to the other end once it passes prePoint or nextPoint, gives it the neighbouring data
 * index, and drives the optional scroll bar. The ordered loopListItem list, dataList, the marker
 * transforms and the CenterOnPoint on listRoot are shared by all these methods, so InitItem has to
 * run before the loop methods, GetItemCount or recentering take effect.
 */
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using System;

/// <summary>
/// Expects a UIPanel and a UIScrollView on the same GameObject; Awake, OnEnable and ClearItem fetch
/// them with GetComponent, and InitItem reads the scroll view's panel clip region.
/// </summary>
public class LoopListManager : MonoBehaviour
{
	/// <summary>
	/// Selects the scroll axis: Horizontal lays items left to right from the left edge of size,
	/// Vertical lays them top to bottom from the top edge.
	/// </summary>
	public enum Arrangement
	{
        Horizontal,
        Vertical
	}

    /// <summary>
    /// Signature of the per-frame recycling routine that ShowLoopList stores in loopFunc.
    /// </summary>
    public delegate void LoopFunction();
    /// <summary>
    /// Callback shape for item notifications; each receives the item's GameObject.
    /// </summary>
    public delegate void OnClickItemObject(GameObject go);

    // [true: 不用间距 (!!! 无限轮播相关 若有设置 hideInactive 效果将看不到效果 !!!)]
    public bool dontusepadding = false;

    // 轮播列表类型
    [SerializeField]
    private Arrangement       m_arrangeMent;
    /// <summary>
    /// Set by ShowLoopList to HorizontalLoop, VerticalLoop or one of their _DifSize forms and
    /// invoked every Update; while null, Update does nothing.
    /// </summary>
    public  LoopFunction      loopFunc;

    // 项与项的间隔
    [SerializeField]
    private float             padding;

	// 列表项的数量  
	[SerializeField]
	private int               listItemMaxCount;
    /// <summary>
    /// Template cloned listItemMaxCount times by InitItem; it is switched on for cloning and off
    /// afterwards, and its size also sets how far prePoint sits outside the clip region.
    /// </summary>
    public LoopListItem       loopListpre;

	// 列表宽和高  
	[SerializeField]
	private Vector2           size;

	// 背景颜色  
	[SerializeField]
	private Color             gizmosColor;

    /// <summary>
    /// Cached transform, filled by Awake, OnEnable or ClearItem, whichever runs first.
    /// </summary>
    private Transform         thisTransform;
    /// <summary>
    /// Scroll view on this object; InitItem reads its panel's baseClipRegion to place prePoint.
    /// </summary>
    private UIScrollView      mDrag;
    /// <summary>
    /// CenterOnPoint that InitItem puts on listRoot; Recenter forwards to it, and it reports
    /// centred items back through CurrentItem and CurrentSelectedItem.
    /// </summary>
    private CenterOnPoint     mCenterOnPoint;

	// 根结点
	[SerializeField]
	private Transform         rootTransform;

	// 与父容器左边切边间隙点，当item与间隙点重叠时，判定为需要调整item位置
    private Transform         prePoint;

	// 与父容器右边切边间隙点，当item与间隙点重叠时，判定为需要调整item位置
    private Transform         nextPoint;

	// stopPoint是列表停靠在第一项时所在点，不能让item与这个点重叠  
    private Transform         stopPoint;

	// 装item的列表
    private GameObject        listRoot;

    /// <summary>
    /// Panel on this object whose clip offset and clip centre ClearItem zeroes, keeping the clip
    /// width and height.
    /// </summary>
    private UIPanel           mPanel;
    // 滚动条
    [SerializeField]
    private UIScrollBar       scrollBar;

    /// <summary>
    /// Raised from Recenter on every call except one made while beFirstClick is still true.
    /// </summary>
    public  OnClickItemObject onClickItemObject;
    /// <summary>
    /// Raised only by the first ShowLoopList overload, which the two-argument prefab overload also
    /// reaches, with the item recentered at start.
    /// </summary>
    public  OnClickItemObject OnReturnInitFirstObject;
    /// <summary>
    /// Raised by ClickItemObject for a non-null object.
    /// </summary>
    public  OnClickItemObject onClickItemFromButMessage;

    /// <summary>
    /// When false, Recenter does not move the list and InitItem skips the CenterOnPoint setup;
    /// InitItem also copies it into the CenterOnPoint's isAcitve flag.
    /// </summary>
    public  bool              mCanGoCenter = true;

    // 项的委托数据
    public  ArrayList         dataList = new ArrayList();

    // 项的状态
    public  List<LoopListSetStateBase> stateList = new List<LoopListSetStateBase>();

    // item    项的列表
    [NonSerialized]
    public List<LoopListItem> loopListItem = new List<LoopListItem>();

    /// <summary>
    /// Suppresses onClickItemObject for the first Recenter; Recenter clears it on every call, and
    /// nothing here sets it back to true.
    /// </summary>
    public  bool beFirstClick = true;

	/// <summary>
	/// Centre-to-centre step between items in fixed-spacing mode; every loop method also uses it to
	/// turn the scroll offset into a scroll-bar value.
	/// </summary>
	public float Padding
	{
		get
		{
			return padding;
		}
		set
		{
			padding = value;
		}
	}

	// 列表个数
    public int GetItemCount()
	{
        // mCenterOnPoint sits on listRoot, so this counts every child of listRoot, active or not;
        // mCenterOnPoint is assigned only by InitItem, so InitItem must have run first.
        return mCenterOnPoint.transform.childCount;
	}
	
	/// <summary>
	/// 显示轮询列表，数据量过少的情况(_arrayList.Count小于listItemMaxCount)请先设置“dontusepadding = true”
	/// </summary>
	public void  ShowLoopList( ArrayList _arrayList, bool keepSizeWithArr = false, int starIndex = 1)
    {
        // ClearItem destroys the previous pool and resets the scroll offsets, so the new items are
        // laid out from an unscrolled position.
        ClearItem();
		dataList = _arrayList;

        // dontusepadding picks the _DifSize loops, which place items edge to edge by their own
        // sizes instead of at a fixed padding step.
        if (dontusepadding)
        {
            if (m_arrangeMent == Arrangement.Horizontal)
            {
                loopFunc = HorizontalLoop_DifSize;
            }
            else
            {
                loopFunc = VerticalLoop_DifSize;
            }
        }
        else
        {
            if (m_arrangeMent == Arrangement.Horizontal)
            {
                loopFunc = HorizontalLoop;
            }
            else
            {
                loopFunc = VerticalLoop;
            }
        }

		// Only keepSizeWithArr is passed, so the pool always takes indices from 0; starIndex below
		// only chooses which item to recenter.
		InitItem(keepSizeWithArr);

        if (scrollBar != null)
        {
            scrollBar.alpha = 0.0f;
        }

        // starIndex is 1-based; values below 1 or above the pool size fall back to the first item.
        if (starIndex >= 1 && loopListItem.Count >= starIndex)
        {
            int index = starIndex;
            // maxitemcount is how many padding steps fit in the visible length; it stays 0 when
            // that length does not exceed the padding truncated to an integer.
            int maxitemcount = 0;

            Vector2 size_ = size;

            float padding_ = Padding;

            if (m_arrangeMent == Arrangement.Horizontal)
            {
                if (size_.x > (int)padding_)
                {
                    maxitemcount = (int)(size_.x / padding_);
                }
            }
            else
            {
                if (size_.y > (int)padding_)
                {
                    maxitemcount = (int)(size_.y / padding_);
                }
            }

            // Example: size.x 600 and padding 150 give maxitemcount 4; starIndex 6 becomes 6 - 4 +
            // 1 = 3 and recenters loopListItem[2], while starIndex 3 becomes 1 and recenters
            // loopListItem[0].
            if (index > maxitemcount)
            {
                index = index - maxitemcount + 1;
            }
            else
            {
                index = 1;
            }

            // With beFirstClick still true, this call does not raise onClickItemObject.
            Recenter(loopListItem[index - 1].gameObject);
            if (null != OnReturnInitFirstObject)
            {
                OnReturnInitFirstObject(loopListItem[index - 1].gameObject);
            }

        }
        else
        {
            // Indexes loopListItem[0], so it needs InitItem to have built at least one item.
            Recenter(loopListItem[0].gameObject);
            if (null != OnReturnInitFirstObject)
            {
                OnReturnInitFirstObject(loopListItem[0].gameObject);
            }
        }
	}
    
	/// <summary>
	/// Always chooses the fixed-padding loops whatever dontusepadding says, although InitItem(0)
	/// still lays items out by dontusepadding; it does not raise OnReturnInitFirstObject.
	/// </summary>
	public void  ShowLoopList( ArrayList _arrayList, int _index)
    {
        ClearItem();
		
		dataList = _arrayList;
		
        if (m_arrangeMent == Arrangement.Horizontal)
        {
            loopFunc = HorizontalLoop;
        }
        else
        {
            loopFunc = VerticalLoop;
        }

		InitItem(0);

        if (scrollBar != null)
        {
            scrollBar.alpha = 0.0f;
        }

        // _index is 1-based and reduced by the same maxitemcount rule as the first overload.
        if (_index >= 1 && loopListItem.Count >= _index)
        {
            int index = _index;
            int maxitemcount = 0;

            Vector2 size_ = size;
            float padding_ = Padding;

            if (m_arrangeMent == Arrangement.Horizontal)
            {
                if (size_.x > (int)padding_)
                {
                    maxitemcount = (int)(size_.x / padding_);
                }
            }
            else
            {
                if (size_.y > (int)padding_)
                {
                    maxitemcount = (int)(size_.y / padding_);
                }
            }

            if (index > maxitemcount)
            {
                index = index - maxitemcount + 1;
            }
            else
            {
                index = 1;
            }

            Recenter(loopListItem[index - 1].gameObject);
        }
        else
        {
            Recenter(loopListItem[0].gameObject);
        }
	}

    /// <summary>
    /// 使用预设体加载 轮播
    /// </summary>
    public void ShowLoopList(ArrayList _arrayList, LoopListItem _pre)
    {
        // Replaces the template before the rebuild so InitItem clones the new prefab; ClearItem
        // destroys the old clones either way.
        loopListpre = _pre;
        this.ShowLoopList(_arrayList);
    }

    /// <summary>
    /// 使用预设体加载 轮播
    /// </summary>
	public void ShowLoopList(ArrayList _arrayList, LoopListItem _pre, int _index)
    {
        loopListpre = _pre;
        this.ShowLoopList(_arrayList, _index);
	}
	
	// 刷新数据
	public void RefreshLoopListWithStatic( ArrayList _arrayList)
    {
		// The new list is stored even when no pool exists yet, so a later InitItem uses it.
		dataList = _arrayList;

        if (listRoot == null)
        {
            return;
        }

        // GetComponentsInChildren without an argument skips inactive objects, so hidden items are
        // not touched here.
        LoopListItem[] tmpArr = listRoot.GetComponentsInChildren<LoopListItem>();

        foreach (LoopListItem item in tmpArr)
        {
            // Writing Index back to itself leaves every item on its current slot; any work the
            // Index setter does then runs against the replaced dataList.
            item.Index = item.Index;
        }
	}


    // 刷新数据
	// _arrayList.Count > listItemMaxCount ==> true
    public void RefreshLoopListWithDynamic( ArrayList _arrayList = null)
    {
		// A null argument keeps the current dataList and only refreshes.
		if( _arrayList != null)
			dataList = _arrayList;
	
		// Walks the whole pool by listItemMaxCount, so loopListItem must hold that many items, as
		// InitItem leaves it.
		for(int i = 0; i < listItemMaxCount; ++i)
		{
	        loopListItem[i].Index = loopListItem[i].Index;
			
			// Items whose index falls beyond the data length are hidden and the rest are shown
			// again, so a shrunk or grown dataList shows without moving anything. Example: with 8
			// entries, the item at index 8 is hidden.
			if( loopListItem[i].Index >= dataList.Count)
			{
				loopListItem[i].gameObject.SetActive(false);
			}
			else
			{
                loopListItem[i].gameObject.SetActive(true);
			}
		}
	}
	
	/// <summary>
	/// Renumbers the pool 0 to listItemMaxCount - 1 in its current list order without moving any
	/// item; items past the new data length are hidden, but items already hidden are not shown
	/// again here.
	/// </summary>
	public void ReSetLoopList( ArrayList _arrayList)
    {
		dataList = _arrayList;

		for(int i = 0; i < listItemMaxCount; ++i)
		{
			loopListItem[i].Index = i;

			if( i >= dataList.Count)
			{
				loopListItem[i].gameObject.SetActive(false);
			}
		}
	}

    private void Awake()
    {
        // Each lookup runs only while its field is still unset.
        if (mPanel == null)
        {
            mPanel = GetComponent<UIPanel>();
        }

        if (mDrag == null)
        {
            mDrag = GetComponent<UIScrollView>();
        }

        if (thisTransform == null)
        {
            thisTransform = transform;
        }
    }

	// 根据不同布局调用不同的循环函数  
    private void  Update()
    {
		// loopFunc stays null until ShowLoopList runs, so nothing is recycled before then.
		if(loopFunc != null)
		{
			loopFunc();
		}
    }

	// 将被点击的item定位到列表中心  
    public void Recenter(GameObject go)
    {
        // Moving the list needs the CenterOnPoint from InitItem, a non-null target and
        // mCanGoCenter; the callback below runs even when no move happens.
        if (mCenterOnPoint != null && null != go && mCanGoCenter)
        {
            mCenterOnPoint.Recenter(go);
        }

        // Only calls made once beFirstClick is false reach onClickItemObject, and the flag is
        // cleared after this check, so the very first call is silent.
        if (!beFirstClick)
        {
            if (onClickItemObject != null)
            {
                onClickItemObject(go);
            }

        }

        beFirstClick = false;
    }

    // 初始化item，starIndex是首个item的index  
	public void InitItem(bool keepSizeWithArr = false, int starIndex = 1)
    {
        // Without a template nothing is built and the markers are left as they were.
        if (loopListpre == null)
        {
            return;
        }

        // Turns the 1-based starIndex into the 0-based data index of the first item; 0 or negative
        // values are used unchanged.
        if (starIndex >= 1)
        {
            starIndex--;
        }
        
        // listRoot is reused across rebuilds and re-parented and reset each time, so its local
        // origin matches this object.
        if (listRoot == null)
        {
            listRoot = new GameObject("listRoot");
        }

        listRoot.transform.parent = thisTransform;
        listRoot.transform.localPosition = Vector3.zero;
        listRoot.transform.localScale = Vector3.one;

        // One CenterOnPoint is kept on listRoot; its callbacks are set by plain assignment on
        // every build, replacing the previous handlers rather than adding to them.
        if (listRoot.GetComponent<CenterOnPoint>() == null)
        {
            mCenterOnPoint = listRoot.AddComponent<CenterOnPoint>();
        }
        else
        {
            mCenterOnPoint = listRoot.GetComponent<CenterOnPoint>();
        }

        mCenterOnPoint.isAcitve              = this.mCanGoCenter;
        mCenterOnPoint.onSelectedCenterObject = new CenterOnPoint.OnSelectedCenterObject(CurrentItem);
        mCenterOnPoint.onDisplayCurrentItem   = new CenterOnPoint.OnDisplayCurrentItem(CurrentSelectedItem);

        // Grows the pool to one more than the data count when the data would not fit. Example:
        // listItemMaxCount 5 and 12 entries give 13 objects with indices 0 to 12, the last hidden.
        // The raised value stays for later builds.
        if (keepSizeWithArr && listItemMaxCount < dataList.Count)
        {
            listItemMaxCount = dataList.Count + 1;
        }

        // The template is active while cloning so each clone starts active; it is switched off
        // after the loops.
        if (loopListpre != null)
        {
            loopListpre.gameObject.SetActive(true);
        }
        
        // Edge-to-edge layout: each centre is the previous centre plus half of each item's size,
        // so differently sized items touch without gaps.
        if (dontusepadding)
        {
            string tmpStrName = "ObjectName";

            for (int i = 0; i < listItemMaxCount; i++)
            {
                // The clone is renamed to the template's name before the slot suffix is added.
                LoopListItem tmpItem = (LoopListItem)PririVia.Global.Instantiate(loopListpre);
                tmpItem.name = loopListpre.name;

                // Only clones carrying a LoopListSetStateBase join stateList, which
                // CurrentSelectedItem switches.
                LoopListSetStateBase tmpSetStateBase = tmpItem.GetComponent<LoopListSetStateBase>();
                if (tmpSetStateBase != null)
                {
                    stateList.Add(tmpSetStateBase);
                }

                tmpItem.gameObject.SetActive(true);
                tmpItem.transform.parent = listRoot.transform;
                tmpItem.transform.localScale = Vector3.one;
                tmpItem._loopListManager = this;
                // Every clone's click goes to Recenter, which moves it to the centre and raises
                // onClickItemObject.
                tmpItem.onClickMe += Recenter;

                int tmpIndex = starIndex + i;
                // tmpStrName takes the first clone's name, which is the template's name; clones
                // are then named name_00 to name_09, then name_10 and up.
                if (i <= 0)
                {
                    tmpStrName = tmpItem.gameObject.name;
                }

                if (i < 10)
                {
                    tmpItem.gameObject.name = tmpStrName + "_0" + i.ToString();
                }
                else
                {
                    tmpItem.gameObject.name = tmpStrName + "_" + i.ToString();
                }

                // A UIPanel on the clone is removed, leaving the clone drawn and clipped by the
                // enclosing panel.
                if (tmpItem.gameObject.GetComponent<UIPanel>() != null)
                {
                    Destroy(tmpItem.gameObject.GetComponent<UIPanel>());
                }

                if (i == 0)
                {
                    switch (m_arrangeMent)
                    {
                        case Arrangement.Horizontal:
                            tmpItem.Index = tmpIndex;
                            // The first item's left edge sits on the left edge of size. Example:
                            // size.x 600 and item width 100 give x = -300 + 50 = -250.
                            tmpItem.transform.localPosition = new Vector3(size.x * -0.5f + tmpItem.size.x * 0.5f, 0.0f, 0.0f);
                            loopListItem.Add(tmpItem);
                            break;

                        case Arrangement.Vertical:
                            tmpItem.Index = tmpIndex;
                            tmpItem.transform.localPosition = new Vector3(0.0f, size.y * 0.5f - tmpItem.size.y * 0.5f, 0.0f);
                            loopListItem.Add(tmpItem);
                            break;

                        default:
                            break;
                    }
                }
                else
                {
                    switch (m_arrangeMent)
                    {
                        case Arrangement.Horizontal:
                            tmpItem.Index = tmpIndex;
                            // Example: previous item at x -250 with width 100 and this one with
                            // width 160 give -250 + 50 + 80 = -120.
                            tmpItem.transform.localPosition = new Vector3(loopListItem[i - 1].transform.localPosition.x + loopListItem[i - 1].size.x * 0.5f + tmpItem.size.x * 0.5f, 0.0f, 0.0f);
                            loopListItem.Add(tmpItem);
                            break;

                            case Arrangement.Vertical:
                                tmpItem.Index = tmpIndex;
                                tmpItem.transform.localPosition = new Vector3(0.0f, loopListItem[i - 1].transform.localPosition.y - loopListItem[i - 1].size.y * 0.5f - tmpItem.size.y * 0.5f, 0.0f);
                                loopListItem.Add(tmpItem);
                                break;

                        default:
                            break;
                    }

                }

                // Slots whose data index is past the end of dataList are kept but hidden.
                if (tmpIndex >= dataList.Count)
                {
                    tmpItem.gameObject.SetActive(false);
                }
            }
        }
        else
        {
            string tmpStrName = "ObjectName";

            // Fixed-spacing layout: item i sits padding * i from the first item, whatever the item
            // sizes.
            for (int i = 0; i < listItemMaxCount; i++)
            {
                LoopListItem tmpItem = (LoopListItem)PririVia.Global.Instantiate(loopListpre);
                tmpItem.name = loopListpre.name;

                LoopListSetStateBase tmpSetStateBase = tmpItem.GetComponent<LoopListSetStateBase>();
                if (tmpSetStateBase != null)
                {
                    stateList.Add(tmpSetStateBase);
                }
                
                tmpItem.gameObject.SetActive(true);
                tmpItem.transform.parent = listRoot.transform;
                tmpItem.transform.localScale = Vector3.one;
                tmpItem._loopListManager = this;
                tmpItem.onClickMe += Recenter;

                if (tmpItem.gameObject.GetComponent<UIPanel>() != null)
                {
                    Destroy(tmpItem.gameObject.GetComponent<UIPanel>());
                }
                
                int tmpIndex = starIndex + i;
                if (i <= 0)
                {
                    tmpStrName = tmpItem.gameObject.name;
                }
                
                if (i < 10)
                {
                    tmpItem.gameObject.name = tmpStrName + "_0" + i.ToString();
                }
                else
                {
                    tmpItem.gameObject.name = tmpStrName + "_" + i.ToString();
                }

                switch (m_arrangeMent)
                {
                    case Arrangement.Horizontal:
                        // Example: size.x 600, item width 100 and padding 120 give x = -250, -130
                        // and -10 for i = 0, 1 and 2.
                        tmpItem.transform.localPosition = new Vector3(this.size.x * -0.5f + tmpItem.size.x * 0.5f + this.padding * i, 0.0f, 0.0f);
                        tmpItem.Index                   = tmpIndex;
                        loopListItem.Add(tmpItem);
                        break;

                    case Arrangement.Vertical:
                        // Vertical mirror: the first centre is half an item below the top edge,
                        // and each next item is padding lower.
                        tmpItem.transform.localPosition = new Vector3(0.0f, this.size.y * 0.5f - tmpItem.size.y * 0.5f - this.padding * i, 0.0f);
                        tmpItem.Index                   = tmpIndex;
                        loopListItem.Add(tmpItem);
                        break;

                    default:
                        break;
                }

                if (tmpIndex >= dataList.Count)
                {
                    tmpItem.gameObject.SetActive(false);
                }
            }
        }

        if (loopListpre != null)
        {
            loopListpre.gameObject.SetActive(false);
        }

        Vector3 tmpPreViewPoint = Vector3.zero;
        // prePoint lies beyond the clip region's top-left corner by two template sizes on each
        // axis; baseClipRegion.z and .w are the clip width and height. Example: x 0, clip width
        // 800 and template width 100 give -600. Horizontal loops use its x, vertical ones its y.
        tmpPreViewPoint = new Vector3(thisTransform.localPosition.x - mDrag.panel.baseClipRegion.z * 0.5f - 2.0f * this.loopListpre.size.x,
                                      thisTransform.localPosition.y + mDrag.panel.baseClipRegion.w * 0.5f + 2.0f * this.loopListpre.size.y,
                                      0.0f);

        // The three markers are created once and reused; parenting them to this object's parent
        // keeps them in place when the scroll view moves this transform.
        if (this.prePoint == null)
        {
            prePoint = new GameObject("prePoint").transform;
        }
        if (this.nextPoint == null)
        {
            nextPoint = new GameObject("nextPoint").transform;
        }
        if (this.stopPoint == null)
        {
            stopPoint = new GameObject("stopPoint").transform;
        }

        this.prePoint.parent  = thisTransform.parent;
        nextPoint.parent      = thisTransform.parent;
        this.stopPoint.parent = thisTransform.parent;
        
        this.prePoint.localPosition  = tmpPreViewPoint;
        // nextPoint starts at the second-to-last item, so listItemMaxCount must be at least 2;
        // stopPoint marks where the first item rests.
        nextPoint.position           = loopListItem[listItemMaxCount - 2].transform.position;
        this.stopPoint.position      = loopListItem[0].transform.position;

        // stopPoint is handed to CenterOnPoint only when centering is enabled.
        if (mCanGoCenter)
        {
            mCenterOnPoint.InitCenterOnPoint(thisTransform, stopPoint);
        }
    }

    // 初始化item，_startIndex是首个item的index  
    public void InitItem(int _startIndex)
    {
        // Builds the same pool as the other InitItem, except that _startIndex is taken as the
        // 0-based first index, the pool is never resized, clones keep the template's name, and
        // hiding tests the slot number i rather than the item's index.
        if (loopListpre == null)
        {
            return;
        }

        if (listRoot == null)
        {
            listRoot = new GameObject("listRoot");
        }

        listRoot.transform.parent = thisTransform;
        listRoot.transform.localPosition = Vector3.zero;
        listRoot.transform.localScale = Vector3.one;

        if (listRoot.GetComponent<CenterOnPoint>() == null)
        {
            mCenterOnPoint = listRoot.AddComponent<CenterOnPoint>();
        }
        else
        {
            mCenterOnPoint = listRoot.GetComponent<CenterOnPoint>();
        }

        mCenterOnPoint.isAcitve                = this.mCanGoCenter;
        mCenterOnPoint.onSelectedCenterObject  = new CenterOnPoint.OnSelectedCenterObject(CurrentItem);
        mCenterOnPoint.onDisplayCurrentItem    = new CenterOnPoint.OnDisplayCurrentItem(CurrentSelectedItem);

        if (loopListpre != null)
        {
            loopListpre.gameObject.SetActive(true);
        }
        
        LoopListItem tmpItem = null;

        LoopListSetStateBase tmpSetStateBase = null;

        if (dontusepadding)
        {
            for (int i = 0; i < listItemMaxCount; i++)
            {
                tmpItem            = (LoopListItem)PririVia.Global.Instantiate(loopListpre);
                tmpItem.name       = loopListpre.name;

                tmpSetStateBase = tmpItem.GetComponent<LoopListSetStateBase>();
                if (tmpSetStateBase != null)
                {
                    stateList.Add(tmpSetStateBase);
                }

                tmpItem.gameObject.SetActive(true);
                tmpItem.transform.parent   = listRoot.transform;
                tmpItem.transform.localScale = Vector3.one;
                tmpItem._loopListManager   = this;
                tmpItem.onClickMe         += Recenter;

                if (tmpItem.gameObject.GetComponent<UIPanel>() != null)
                {
                    Destroy(tmpItem.gameObject.GetComponent<UIPanel>());
                }

                if (i == 0)
                {
                    switch (m_arrangeMent)
                    {
                        case Arrangement.Horizontal:
                            tmpItem.Index = _startIndex + i;
                            tmpItem.transform.localPosition = new Vector3(size.x * -0.5f + tmpItem.size.x * 0.5f, 0.0f, 0.0f);
                            loopListItem.Add(tmpItem);
                            break;

                        case Arrangement.Vertical:
                            tmpItem.Index = _startIndex + i;
                            tmpItem.transform.localPosition = new Vector3(0.0f, size.y * 0.5f - tmpItem.size.y * 0.5f, 0.0f);
                            loopListItem.Add(tmpItem);
                            break;

                        default:
                            break;
                    }

                }
                else
                {

                    switch (m_arrangeMent)
                    {
                        case Arrangement.Horizontal:
                            tmpItem.Index = _startIndex + i;
                            tmpItem.transform.localPosition = new Vector3(loopListItem[i - 1].transform.localPosition.x + tmpItem.size.x * 0.5f + loopListItem[i - 1].size.x * 0.5f, 0.0f, 0.0f);
                            loopListItem.Add(tmpItem);
                            break;

                        case Arrangement.Vertical:
                            tmpItem.Index = _startIndex + i;
                            tmpItem.transform.localPosition = new Vector3(0.0f, loopListItem[i - 1].transform.localPosition.y - tmpItem.size.y * 0.5f - loopListItem[i - 1].size.y * 0.5f, 0.0f);
                            loopListItem.Add(tmpItem);
                            break;

                        default:
                            break;
                    }

                }

                // Hides by slot number; with _startIndex 0, as ShowLoopList passes, this matches
                // the item index.
                if (i >= dataList.Count)
                {
                    tmpItem.gameObject.SetActive(false);
                }
            }
        }
        else
        {
            for (int i = 0; i < listItemMaxCount; i++)
            {
                tmpItem          = (LoopListItem)PririVia.Global.Instantiate(loopListpre);
                tmpItem.name     = loopListpre.name;

                tmpSetStateBase = tmpItem.GetComponent<LoopListSetStateBase>();
                if (tmpSetStateBase != null)
                {
                    stateList.Add(tmpSetStateBase);
                }

                tmpItem.gameObject.SetActive(true);
                tmpItem.transform.parent   = listRoot.transform;
                tmpItem.transform.localScale = Vector3.one;
                tmpItem._loopListManager  = this;
                tmpItem.onClickMe         += Recenter;

                if (tmpItem.gameObject.GetComponent<UIPanel>() != null)
                {
                    Destroy(tmpItem.gameObject.GetComponent<UIPanel>());
                }

                switch (m_arrangeMent)
                {
                    case Arrangement.Horizontal:
                        tmpItem.transform.localPosition = new Vector3(size.x * -0.5f + (tmpItem.size.x * 0.5f) + (padding * i), 0.0f, 0.0f);
                        tmpItem.Index = _startIndex + i;
                        loopListItem.Add(tmpItem);
                        break;

                    case Arrangement.Vertical:
                        tmpItem.transform.localPosition = new Vector3(0.0f, size.y * 0.5f - (tmpItem.size.y * 0.5f) - (padding * i), 0.0f);
                        tmpItem.Index = _startIndex + i;
                        loopListItem.Add(tmpItem);
                        break;

                    default:
                        break;
                }

                if (i >= dataList.Count)
                {
                    tmpItem.gameObject.SetActive(false);
                }
            }
        }

        if (loopListpre != null)
        {
            loopListpre.gameObject.SetActive(false);
        }
            
        Vector3 tmpPreViewPoint = Vector3.zero;
        // Same marker placement as in the other InitItem.
        tmpPreViewPoint = new Vector3(thisTransform.localPosition.x - mDrag.panel.baseClipRegion.z * 0.5f - 2.0f * this.loopListpre.size.x,
                                      thisTransform.localPosition.y + mDrag.panel.baseClipRegion.w * 0.5f + 2.0f * this.loopListpre.size.y,
                                      0.0f);

        if (this.prePoint == null)
        {
            prePoint = new GameObject("prePoint").transform;
        }
        if (this.nextPoint == null)
        {
            nextPoint = new GameObject("nextPoint").transform;
        }
        if (this.stopPoint == null)
        {
            stopPoint = new GameObject("stopPoint").transform;
        }

        this.prePoint.parent = thisTransform.parent;
        this.nextPoint.parent = thisTransform.parent;
        this.stopPoint.parent = thisTransform.parent;

        this.prePoint.localPosition = tmpPreViewPoint;
        nextPoint.position = loopListItem[listItemMaxCount - 2].transform.position;
        this.stopPoint.position = loopListItem[0].transform.position;

        if (mCanGoCenter)
        {
            mCenterOnPoint.InitCenterOnPoint(thisTransform, stopPoint);
        }
    }

    // 清理列表  
    public void ClearItem()
    {
        // Keeps listRoot, its CenterOnPoint and the markers for the next build; Destroy takes
        // effect at the end of the frame, so the old clones stay children of listRoot until then.
        foreach (LoopListItem item in loopListItem)
        {
            GameObject.Destroy(item.gameObject);
        }
        
        // Removing a SpringPanel stops any running spring motion, so it cannot move the list after
        // the reset below.
        if (this.gameObject.GetComponent<SpringPanel>() != null)
        {
            GameObject.Destroy(this.gameObject.GetComponent<SpringPanel>());
        }

        this.loopListItem.Clear();
        this.stateList.Clear();
        
        if (thisTransform != null)
        {
            // Only x and y go back to 0; z is kept.
            thisTransform.localPosition = new Vector3(0, 0, thisTransform.localPosition.z);
        }
        else
        {
            thisTransform = transform;
            thisTransform.localPosition = new Vector3(0, 0, thisTransform.localPosition.z);
        }

        if (mPanel != null)
        {
            // Zeroing the clip offset and clip centre while keeping width and height returns the
            // visible area to its unscrolled place, in step with the transform reset above.
            mPanel.clipOffset = new Vector2(0.0f, 0.0f);
            mPanel.baseClipRegion = new Vector4(0.0f, 0.0f, mPanel.baseClipRegion.z, mPanel.baseClipRegion.w);
        }
        else
        {
            // The GetComponent result is used directly, so a UIPanel must be on this object.
            mPanel = GetComponent<UIPanel>();
            mPanel.clipOffset = new Vector2(0.0f, 0.0f);
            mPanel.baseClipRegion = new Vector4(0.0f, 0.0f, mPanel.baseClipRegion.z, mPanel.baseClipRegion.w);
        }

        if (mDrag == null)
        {
            mDrag = GetComponent<UIScrollView>();
        }
    }

    // 水平布局的循环函数
    private void HorizontalLoop()
    {
		// Does nothing until InitItem has filled the pool and created prePoint.
		if( this.loopListItem.Count <= 0)
		{
			return;
		}
		
        if (prePoint == null)
        {
            return;
        }

        // 从左往右的时候
        if (loopListItem[0].transform.position.x < prePoint.position.x && loopListItem[listItemMaxCount - 1].Index < dataList.Count - 1)
        {
            // The first item has moved left of prePoint and more data follows the last item, so it
            // is placed one padding right of the last item with the last index + 1. Example: pool
            // indices 3 to 10 become 4 to 11.
            loopListItem[0].transform.localPosition = loopListItem[listItemMaxCount - 1].transform.localPosition + Vector3.right * padding;
            LoopListItem tmpItem = loopListItem[0];
            tmpItem.Index = loopListItem[listItemMaxCount - 1].Index + 1;

            loopListItem.RemoveAt(0);
            // Rotating the list keeps loopListItem ordered from left to right, which the end
            // checks and index arithmetic rely on.
            loopListItem.Add(tmpItem);

            // Toggling the object off and on makes Unity run its OnDisable and OnEnable again
            // after the index change.
            tmpItem.gameObject.SetActive(false);
            tmpItem.gameObject.SetActive(true);
        }
        // 从右往左的时候
        else if (loopListItem[listItemMaxCount - 1].transform.position.x > nextPoint.position.x && loopListItem[0].Index > 0)
        {
            // Mirror case: the last item is right of nextPoint and data exists before the first
            // item, so it moves one padding left of the first item with the first index - 1.
            loopListItem[listItemMaxCount - 1].transform.localPosition = loopListItem[0].transform.localPosition - Vector3.right * padding;
            LoopListItem tmpItem = loopListItem[listItemMaxCount - 1];
            tmpItem.Index = loopListItem[0].Index - 1;

            loopListItem.RemoveAt(listItemMaxCount - 1);
            loopListItem.Insert(0, tmpItem);

            tmpItem.gameObject.SetActive(false);
            tmpItem.gameObject.SetActive(true);
        }

        // The value is the leftward scroll distance over the full padded length, clamped to 0..1.
        // Example: padding 100, 20 entries and x -500 give 500 / 2000 = 0.25. With no data it
        // stays 0.
        float tmpDistenceSize = padding * dataList.Count;
        float tmpValue = 0.0f;

        if (tmpDistenceSize > 0.0f)
        {
            tmpValue = -1.0f * thisTransform.localPosition.x / tmpDistenceSize;
        }

        if (tmpValue < 0.0f)
        {
            tmpValue = 0.0f;
        }
        else if (tmpValue > 1.0f)
        {
            tmpValue = 1.0f;
        }

        ScrollBarFun(tmpValue);
    }


    // 垂直布局的循环函数
    private void VerticalLoop()
    {
		if( this.loopListItem.Count <= 0)
		{
			return;
		}
		
        if (prePoint == null)
        {
            return;
        }
        
        // 从上往下的时候
        if (loopListItem[0].transform.position.y > prePoint.position.y && loopListItem[listItemMaxCount - 1].Index < dataList.Count - 1)
        {
            // Vertical mirror of HorizontalLoop: an item above prePoint moves one padding below
            // the last item, and one below nextPoint moves one padding above the first.
            loopListItem[0].transform.localPosition = loopListItem[listItemMaxCount - 1].transform.localPosition - Vector3.up * padding;
            LoopListItem tmpItem = loopListItem[0];
            tmpItem.Index = loopListItem[listItemMaxCount - 1].Index + 1;

            loopListItem.RemoveAt(0);
            loopListItem.Add(tmpItem);

            tmpItem.gameObject.SetActive(false);
            tmpItem.gameObject.SetActive(true);
        }
        // 从下往上的时候
        else if (loopListItem[listItemMaxCount - 1].transform.position.y < nextPoint.position.y && loopListItem[0].Index > 0)
        {
            loopListItem[listItemMaxCount - 1].transform.localPosition = loopListItem[0].transform.localPosition + Vector3.up * padding;
            LoopListItem tmpItem = loopListItem[listItemMaxCount - 1];
            tmpItem.Index = loopListItem[0].Index - 1;

            loopListItem.RemoveAt(listItemMaxCount - 1);
            loopListItem.Insert(0, tmpItem);

            tmpItem.gameObject.SetActive(false);
            tmpItem.gameObject.SetActive(true);
        }
        
        // Not clamped and uses count - 1 steps, so overscroll reaches ScrollBarFun as a value
        // outside 0..1. Example: padding 100, 11 entries and y 250 give 250 / 1000 = 0.25.
        ScrollBarFun(thisTransform.localPosition.y / (padding * (dataList.Count - 1)));
    }

    // 水平布局的循环函数
    private void HorizontalLoop_DifSize()
    {
        if (this.loopListItem.Count <= 0)
        {
            return;
        }

        if (prePoint == null)
        {
            return;
        }

        // 从左往右的时候
        if (loopListItem[0].transform.position.x < prePoint.position.x && loopListItem[listItemMaxCount - 1].Index < dataList.Count - 1)
        {
            // The gap is half the last item's width plus half this item's, keeping edges touching
            // as in the edge-to-edge build.
            LoopListItem tmpItem = loopListItem[0];
            tmpItem.Index = loopListItem[listItemMaxCount - 1].Index + 1;
            loopListItem[0].transform.localPosition = loopListItem[listItemMaxCount - 1].transform.localPosition + Vector3.right * (loopListItem[listItemMaxCount - 1].size.x * 0.5f + loopListItem[0].size.x * 0.5f);

            loopListItem.RemoveAt(0);
            loopListItem.Add(tmpItem);

            tmpItem.gameObject.SetActive(false);
            tmpItem.gameObject.SetActive(true);
        }
        // 从右往左的时候
        else if (loopListItem[listItemMaxCount - 1].transform.position.x > nextPoint.position.x && loopListItem[0].Index > 0)
        {
            // Going back, the last item is placed left of the first with the same half-plus-half
            // spacing.
            loopListItem[listItemMaxCount - 1].transform.localPosition = loopListItem[0].transform.localPosition - Vector3.right * (loopListItem[0].size.x * 0.5f + loopListItem[listItemMaxCount - 1].size.x * 0.5f);
            LoopListItem tmpItem = loopListItem[listItemMaxCount - 1];
            tmpItem.Index = loopListItem[0].Index - 1;

            loopListItem.RemoveAt(listItemMaxCount - 1);
            loopListItem.Insert(0, tmpItem);

            tmpItem.gameObject.SetActive(false);
            tmpItem.gameObject.SetActive(true);
        }

        // The scroll-bar value still uses the fixed padding as its step and is not clamped.
        ScrollBarFun(-1.0f * thisTransform.localPosition.x / (padding * (dataList.Count - 1)));
    }

    // 垂直布局的循环函数
    private void VerticalLoop_DifSize()
    {
		if( this.loopListItem.Count <= 0)
		{
			return;
		}
		
        if (prePoint == null)
        {
            return;
        }

        // 从上往下的时候
        if (loopListItem[0].transform.position.y > prePoint.position.y && loopListItem[listItemMaxCount - 1].Index < dataList.Count - 1)
        {
            LoopListItem tmpItem = loopListItem[0];
            tmpItem.Index = loopListItem[listItemMaxCount - 1].Index + 1;
            // The recycled item goes below the last one, edge to edge.
            loopListItem[0].transform.localPosition = loopListItem[listItemMaxCount - 1].transform.localPosition - Vector3.up * (loopListItem[listItemMaxCount - 1].size.y * 0.5f + tmpItem.size.y * 0.5f);

            loopListItem.RemoveAt(0);
            loopListItem.Add(tmpItem);

            tmpItem.gameObject.SetActive(false);
            tmpItem.gameObject.SetActive(true);

            // nextPoint follows the new last item after each move, so the upward test compares
            // against the current tail.
            nextPoint.position = loopListItem[listItemMaxCount - 1].transform.position;
        }
        // 从下往上的时候
        else if (loopListItem[listItemMaxCount - 1].transform.position.y < nextPoint.position.y && loopListItem[0].Index > 0)
        {
            LoopListItem tmpItem = loopListItem[listItemMaxCount - 1];
            tmpItem.Index = loopListItem[0].Index - 1;
            loopListItem[listItemMaxCount - 1].transform.localPosition = loopListItem[0].transform.localPosition + Vector3.up * (loopListItem[0].size.y * 0.5f + tmpItem.size.y * 0.5f);

            loopListItem.RemoveAt(listItemMaxCount - 1);
            loopListItem.Insert(0, tmpItem);

            tmpItem.gameObject.SetActive(false);
            tmpItem.gameObject.SetActive(true);

            nextPoint.position = loopListItem[listItemMaxCount - 1].transform.position;
        }

        ScrollBarFun(thisTransform.localPosition.y / (padding * (dataList.Count - 1)));
    }

    /// <summary>
    /// Lays the pool out again edge to edge in its current list order from the top or left edge of
    /// size, logging each step; items whose slot number reaches the data count are hidden and none
    /// are shown again.
    /// </summary>
    public void ReCalculatePadding()
    {
        for (int i = 0; i < listItemMaxCount; i++)
        {
            Debug.Log("i ==> " + i + " loopListItem.count ==> " + loopListItem.Count);
            if (i == 0)
            {
                switch (m_arrangeMent)
                {
                    case Arrangement.Horizontal:
                        loopListItem[i].transform.localPosition = new Vector3(size.x * -0.5f + loopListItem[i].size.x * 0.5f, 0.0f, 0.0f);
                        break;

                    case Arrangement.Vertical:
                        loopListItem[i].transform.localPosition = new Vector3(0.0f, size.y * 0.5f - loopListItem[i].size.y * 0.5f, 0.0f);
                        break;

                    default:
                        break;
                }

            }
            else
            {

                switch (m_arrangeMent)
                {
                    case Arrangement.Horizontal:
                        loopListItem[i].transform.localPosition = new Vector3(loopListItem[i - 1].transform.localPosition.x + loopListItem[i - 1].size.x * 0.5f + loopListItem[i].size.x * 0.5f, 0.0f, 0.0f);
                        break;

                    case Arrangement.Vertical:
                        loopListItem[i].transform.localPosition = new Vector3(0.0f, loopListItem[i - 1].transform.localPosition.y - loopListItem[i - 1].size.y * 0.5f - loopListItem[i].size.y * 0.5f, 0.0f);
                        break;

                    default:
                        break;
                }

            }

            if (i >= dataList.Count)
            {
                loopListItem[i].gameObject.SetActive(false);
            }
        }
    }

    // 滚动条功能
    private void ScrollBarFun(float _value)
    {
        if (scrollBar != null)
        {
            // Without a scroll bar nothing happens; with fewer than two entries the bar stays
            // hidden.
            if (dataList.Count < 2)
            {
                scrollBar.alpha = 0.0f;
            }
            else
            {
                // The alpha 0 set by ShowLoopList is undone here on the first frame with two or
                // more entries.
                if (scrollBar.alpha == 0.0f)
                {
                    scrollBar.alpha = 1.0f;
                }

                scrollBar.value = _value;

                // Values outside 0..1 shrink the bar from its base length 0.3 by the overshoot.
                // Example: 1.2 gives 0.3 * 0.8 = 0.24, and -0.5 gives 0.3 * 0.5 = 0.15.
                if (_value > 1.0f)
                {
                    scrollBar.barSize = 0.3f * (1.0f - (_value - 1.0f));
                }
                else
                {
                    if (_value < 0.0f)
                    {
                        scrollBar.barSize = 0.3f * (_value + 1.0f);
                    }
                    else
                    {
                        // Lerp by deltaTime * 8 closes a fraction of the gap each frame, about 13
                        // percent at 60 frames per second.
                        scrollBar.barSize = Mathf.Lerp(scrollBar.barSize, 0.3f, Time.deltaTime * 8.0f);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Wired to CenterOnPoint.onDisplayCurrentItem in InitItem; turns on the state of the entry on
    /// go and off for every other entry in stateList.
    /// </summary>
    private void CurrentSelectedItem(GameObject go)
    {
        foreach (LoopListSetStateBase item in stateList)
        {
            if (item.gameObject == go)
            {
                item.SetState(true);
            }
            else
            {
                item.SetState(false);
            }
        }
    }

	/// <summary>
	/// Wired to CenterOnPoint.onSelectedCenterObject; marks only the pooled item whose object is go
	/// as selected, or none when go is not in the pool.
	/// </summary>
	private void CurrentItem(GameObject go)
	{
		foreach( LoopListItem item in loopListItem)
		{
			if( item.gameObject != go)
			{
				item.IsSelected = false;
			}
			else
			{
				item.IsSelected = true;
			}
		}
	}

    void OnEnable()
    {
        // Re-caches the transform and scroll view each time the object is enabled.
        thisTransform = transform;

        if (mDrag == null)
        {
            mDrag = GetComponent<UIScrollView>();
        }
    }

    private void OnDrawGizmos()
    {
        // Draws the list area in the editor as a wire rectangle of size, centred on this object
        // and following its transform.
        Transform thisTransform_2 = transform;
        if (thisTransform_2 != null)
        {
            Gizmos.matrix = thisTransform_2.localToWorldMatrix;
            Gizmos.color = gizmosColor;
            Gizmos.DrawWireCube(Vector2.zero, size);
        }
    }

    private void ClickItemObject(GameObject obj)
    {
        // Forwards a non-null object to onClickItemFromButMessage when a handler is set.
        if (obj != null)
        {
            if (onClickItemFromButMessage != null)
            {
                onClickItemFromButMessage(obj);
            }
        }
    }
}

/*
 * Drag and drop for a card widget that sits in a card table slot. On press, the card records the
 * start mouse position and finds its UICardTableItem parent. The first OnDrag of a press decides,
 * from the drag direction, whether the card may move; later drags make it follow the mouse. On
 * release, Drop puts the card back under the remembered slot and resets the flags. UICardTableItem
 * is the slot: on Start it adds a collider and removes its own UIPanel. DropCard invokes any
 * OnDropCard listener.
 */
using UnityEngine;
using pxprotocol;

public class UICardDragDropItem : MonoBehaviour
{
    /// <summary>
    /// 卡牌放下的委托
    /// </summary>
    public delegate void DropCardDelegate(GameObject src, GameObject dest);
    public DropCardDelegate OnDropCard;

    public bool CanDrag = true;

    private bool mIsDragging = false;
    private Transform mTrans;
    private UICamera mUICamera;
    public UITexture card_texture;

    void Start()
    {
        mTrans = transform;
        NGUITools.AddWidgetCollider(gameObject);
        mUICamera = NGUITools.FindInParents<UICamera>(gameObject);
        // Moves the inspector-assigned collider's center to z = -78 and keeps its x and y.
        if (pBoxCollider != null) {
            Vector3 temp = pBoxCollider.center;
            temp.z = -78f;
            pBoxCollider.center = temp;
        }
    }
	
    #region 处理卡牌拖动 Card Table
    public BoxCollider pBoxCollider;
    private bool mHasMove = false;
	private Vector3 tagMousePosition;
	//是否是第一次拖动
	private bool tagIsFirst = true;

    /// <summary>
    /// A press resets the per-gesture flags, so each new press checks the drag direction again on
    /// its first drag.
    /// </summary>
    void OnPress(bool isPressed)
    {
        if ( isPressed )
        {
            mHasMove = false;
			tagMousePosition = Input.mousePosition;
			tagIsFirst = true;
		}
        mIsDragging = false;
        Collider _col = collider;
        // The card's own collider is off while it is held, so the hit seen at release can land on
        // what lies beneath the card; it is turned back on at release.
        if (_col != null) _col.enabled = !isPressed;
        if (!isPressed)
        {
            // Drop reads mBg, so it must run before mBg is cleared.
            Drop();
            mBg = null;
        }
        else
		{
            // The slot is captured at press time, and it is where Drop places the card. It is null
            // if no UICardTableItem is found among the parents.
            mBg = NGUITools.FindInParents<UICardTableItem>(gameObject);
		}
    }

    public UICardTableItem mBg;
    void OnDrag ( Vector2 delta )
	{
        // Runs only on the first drag event of a press, and its result holds for the rest of the
        // gesture. Screen y grows upward, so the first two branches block any drag where y did not
        // increase, whatever the x movement. For upward drags, |dy|/|dx| below 0.3 blocks shallow
        // moves: dx=100 and dy=20 gives 0.2 and is blocked, while dx=50 and dy=40 gives 0.8 and is
        // allowed. With dx=0 the ratio is infinite, so the drag is allowed.
        if (tagIsFirst) {
            Vector3 curMousePosition = Input.mousePosition;
            
            //向下拖动时不能拖动
            if ((tagMousePosition.x - curMousePosition.x )>= 0 && (tagMousePosition.y - curMousePosition.y) >= 0){
                CanDrag = false;
            }else if((tagMousePosition.x - curMousePosition.x )<= 0 && (tagMousePosition.y - curMousePosition.y) >= 0){
                CanDrag = false;
            }else{
                //斜率小于0.3
                if((Mathf.Abs(curMousePosition.y - tagMousePosition.y) )/ ((Mathf.Abs(curMousePosition.x - tagMousePosition.x))) < 0.3){
                    CanDrag = false;
                }else{
                    CanDrag = true;
                }
            }
            tagIsFirst = false;
        }
        // Once blocked, a gesture stays blocked until Drop sets CanDrag back to true.
        if (!CanDrag)
            return;

        //标记由拖动产生
		if (!mHasMove)
            mHasMove = true;

        // In NGUI, -1 means the left mouse button and -2 and -3 mean the right and middle buttons,
        // so this accepts touches and left-button drags only.
        if (UICamera.currentTouchID > -2)
        {
            // The first accepted drag only sets z to 0; the card starts following the mouse on the
            // next drag event.
            if ( !mIsDragging)
            {
                mIsDragging = true;
                Vector3 temp = mTrans.localPosition;
                temp.z = 0;
                mTrans.localPosition = temp;
            }
            else
            {
                Vector3 pos = Input.mousePosition;
                // Converts the mouse position to 0..1 viewport coordinates and clamps it, which
                // keeps the card on screen. Its local z is then forced to -500.
                pos.x = Mathf.Clamp01(pos.x / Screen.width);
                pos.y = Mathf.Clamp01(pos.y / Screen.height);
                mTrans.position = mUICamera.camera.ViewportToWorldPoint(pos);
                Vector3 temp = new Vector3(mTrans.localPosition.x, mTrans.localPosition.y, -500f);
                mTrans.localPosition = temp;
            }
        }
    }

    private void Drop()
    {
        // Both branches do the same thing: parent the card to mBg and place it at local (0, 0,
        // -15). If mBg is null, this throws.
        Collider _col = UICamera.lastHit.collider;
        if (_col != null)
        {
            UICardTableItem pCardTableItem = mBg;
            mTrans.parent = pCardTableItem.transform;
            mTrans.localPosition = new Vector3(0f, 0f, -15f);
        }
        else
        {
            mTrans.parent = mBg.transform;
            mTrans.localPosition = new Vector3(0f, 0f, -15f);
        }
        // Resets the flags so the next gesture starts out allowed and checks the direction again.
        CanDrag = true;
		tagIsFirst = true;
    }

    /// <summary>
    /// 通知卡牌放下
    /// </summary>
    /// <param name="src"></param>
    /// <param name="dest"></param>
    public void DropCard(GameObject src, GameObject dest)
    {
        // With no listener set, the call does nothing.
        if (OnDropCard != null)
        {
            OnDropCard(src, dest);
        }
    }
    #endregion
}

public class UICardTableItem : MonoBehaviour
{
    #region 控制卡片
    /// <summary>
    /// 卡片
    /// </summary>
    private UICardDragDropItem pCardDragDropItem;
    public UICardDragDropItem PCardDragDropItem
    {
        get
        {
            // Searches the children on every access and overwrites the cached field; it returns
            // null if no card is found.
            pCardDragDropItem = gameObject.GetComponentInChildren<UICardDragDropItem>();
            return pCardDragDropItem;
        }
    }
    #endregion

    void Start()
    {
        NGUITools.AddWidgetCollider(gameObject);
        //删除UIPanel 防止切分辨率之后无法显示内容
        UIPanel pUIPanel =  this.GetComponent<UIPanel>();
        if(pUIPanel!= null)
        {
            // Destroy takes effect at the end of the frame, so the panel still exists for the rest
            // of this frame.
            UnityEngine.GameObject.Destroy(pUIPanel);
        }
    }
}

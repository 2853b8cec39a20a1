/*
 * A list entry component that pushes data from its LoopListManager into a LoopListSetValue
 * component whenever its Index is set. It forwards clicks to up to three callbacks and draws its
 * bounds in the editor. The manager must be assigned before Index is set, and selection gates only
 * the confirm callback.
 */
using UnityEngine;

public class LoopListItem : MonoBehaviour
{
    public Vector2 centre = new Vector2(0, 0);
    public Vector2 size = new Vector2(820f, 150f);
    public Color gizmosColor = Color.blue;
    public delegate void OnClickMe(GameObject go);
    public OnClickMe onClickMe;

    public delegate void OnConfirmClick(GameObject go);
    public OnConfirmClick onConfirmClick;

    public delegate void OnClickItemObject(GameObject go);
    public OnClickItemObject onClickItemObject;

    [UnityEngine.SerializeField]
    private int index;


    public int Index
    {
        get
        {
            return index;
        }
        // The LoopListSetValue is looked up once and cached. The index is stored even when it lies
        // beyond dataList, and then no value is pushed.
        set
        {
            index = value;
            if (_loopItemValue == null)
            {
                _loopItemValue = this.GetComponent<LoopListSetValue>();
            }
            if (_loopItemValue != null && _loopListManager.dataList.Count > index)
            {
                _loopItemValue.SetValue(_loopListManager.dataList[index]);
            }
        }
    }

    public Vector2 Size
    {
        get
        {
            return size;
        }
        set
        {
            size = value;
        }
    }

    public LoopListSetValue _loopItemValue;

    [System.NonSerialized]
    public LoopListManager _loopListManager;

    private bool _isselected;
    public bool IsSelected
    {
        set
        {
            _isselected = value;
        }
    }


    void OnEnable()
    {
    
    }

    /// <summary>
    /// Each assigned callback fires in turn with this GameObject; onConfirmClick fires only after
    /// IsSelected has been set to true.
    /// </summary>
    void OnClick()
    {
        if (onClickMe != null)
        {
            onClickMe(this.gameObject);
        }

        if (onConfirmClick != null && _isselected)
        {
            onConfirmClick(this.gameObject);
        }

        if (onClickItemObject != null)
        {
            onClickItemObject(this.gameObject);
        }
    }

    void OnDrawGizmos()
    {
        Transform t = this.transform;
        if (t == null)
            return;

        // Drawing in local space makes the box follow the object's position, rotation and scale.
        // Centre and size are Vector2s, so the box has zero depth.
        Gizmos.matrix = t.localToWorldMatrix;
        Gizmos.color = gizmosColor;
        Gizmos.DrawWireCube(new Vector2(centre.x, centre.y), size);
    }

}

/*
 * A list row that shows one StageAreaRecItem. The list passes data in through SetValue, which
 * casts it and goes through the PStageItem setter. The setter clears the selection first, then
 * sets the name and applies the open state. A closed state disables the collider and hides the
 * highlight and shows the overlay; an open state does the reverse for the collider and overlay.
 */
using UnityEngine;




public class UIStageItem : LoopListSetValue
{
    public UILabel mStageNameLabel;
    public UITexture mStageIconTexture;
    public GameObject mCloseStateTexture;

    public BoxCollider mStateBoxCollider;

    private StageAreaRecItem mStageItem;

    public GameObject mSelectedGameObject;
    
    public UIButtonColor mButtonColor;



    private bool tagCurrSelected = false;
    public StageAreaRecItem PStageItem
    {
        get { return mStageItem; }
        set
        {
            // Runs before the new value is stored, so a row given new data starts unselected.
            SetCurrItemState(false);
            mStageItem = value;
            // For a null value only the selection is cleared; the label, collider and overlay keep
            // their previous state.
            if (null != mStageItem)
            {
                    if (null != mStageNameLabel)
                    {
                        mStageNameLabel.text = mStageItem.Name;
                    }

              SetCurrItemCloseState(mStageItem.OpenState);
            }
        }
    }
    // Use this for initialization
    void Start () {
	
        SetCurrItemState(false);

	}


    /// <summary>
    /// Unlike UIStageAreaItem, this also switches the collider on or off. It hides the highlight
    /// whether or not the item is selected, and leaves tagCurrSelected unchanged.
    /// </summary>
    public void SetCurrItemCloseState(bool state)
    {
        if (state)
        {
            if (null != mStateBoxCollider)
            {
                this.mStateBoxCollider.enabled = true;
            }

            if (null != mCloseStateTexture)
            {
                mCloseStateTexture.SetActive(false);
            }
        }
        else
        {
            if (null != mStateBoxCollider)
            {
                this.mStateBoxCollider.enabled = false;
            }

            if (null != mSelectedGameObject)
            {
                mSelectedGameObject.SetActive(false);
            }

            if (null != mCloseStateTexture)
            {
                mCloseStateTexture.SetActive(true);
            }
        }
    }
    public void SetCurrItemState(bool state)
    {
        tagCurrSelected = state;
        
        if (tagCurrSelected)
        {
            if (null != mSelectedGameObject)
            {
                mSelectedGameObject.SetActive(true);
            }
        }
        else
        {
            if (null != mSelectedGameObject)
            {
                mSelectedGameObject.SetActive(false);
            }
        }
    }


    public bool GetCurrItemState()
    {
        return tagCurrSelected;
    }

    public override void SetValue(object o)
    {
        // A direct cast, so an object of another type throws InvalidCastException; null passes
        // through to the setter.
        this.PStageItem = (StageAreaRecItem)o;
    }
}

/*
 * Draws one StageAreaItem with a name, a selection highlight and a closed-state overlay. The
 * PStageAreaItem setter clears the selection, shows the object and sets the name. It then
 * reselects the item if the data is marked selected, and applies the open state last.
 * tagCurrSelected is shared state: SetCurrItemState writes it, SetStageCloseState reads it, and
 * GetCurrItemState reports it.
 */
using UnityEngine;

public class UIStageAreaItem : MonoBehaviour {

  public UILabel mStageNameLabel;
  public UITexture mStageIconTexture;
  public GameObject mSelectedGameObject;
  public GameObject mCloseStateTexture;

  public BoxCollider mStateBoxCollider;

  private StageAreaItem mStageAreaItem;

  public StageAreaItem PStageAreaItem
  {
    get { return mStageAreaItem; }
    // A null value only clears the selection state and leaves the GameObject's active state as it
    // was.
    set
    {
      mStageAreaItem = value;
      SetCurrItemState(false);
      if (null != mStageAreaItem)
      {
        this.gameObject.SetActive(true);
        if (null == mStageAreaItem)
        {
          this.gameObject.SetActive(false);
        }
        else
        {
          if (null != mStageNameLabel)
          {
            mStageNameLabel.text = mStageAreaItem.Name;
          }
        }
        

        if (mStageAreaItem.Selected)
        {
          SetCurrItemState(true);
        }

              // Runs after the selection step, so a closed stage that is marked selected has its
              // highlight hidden again.
              SetStageCloseState(mStageAreaItem.OpenState);
      }
    }
  }

  public UIButtonColor mButtonColor;

  // Use this for initialization
  void Start () {

    
	
	}


    /// <summary>
    /// Passing true only hides the overlay and does not show the highlight again. Passing false
    /// hides the highlight only when tagCurrSelected is set, and leaves that flag true.
    /// </summary>
    public void SetStageCloseState(bool state)
    {
        if (state)
        {
            if (null != mCloseStateTexture)
            {
                mCloseStateTexture.SetActive(false);
            }
        }
        else
        {
            if (tagCurrSelected && null != mSelectedGameObject)
            {
                mSelectedGameObject.SetActive(false);
            }
            
            if (null != mCloseStateTexture)
            {
                mCloseStateTexture.SetActive(true);
            }
        }                
    }


    
    private bool tagCurrSelected = false;
    public void SetCurrItemState(bool state)
    {
        tagCurrSelected = state;
        if (null != mSelectedGameObject)
        {
            if (tagCurrSelected)
            {
                mSelectedGameObject.SetActive(true);
            }
            else
            {
                mSelectedGameObject.SetActive(false);
            }
        }
    }


    public bool GetCurrItemState()
    {
        return tagCurrSelected;
    }

}

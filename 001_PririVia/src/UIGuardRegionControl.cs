/*
 * Fills one loop-list row that holds up to two guard slots. SetValue casts the row object to
 * GuardRegionData. The setter then shows each slot and passes it its GuardData when present, or
 * hides the slot when that data is null.
 */
using UnityEngine;

public class UIGuardRegionControl : LoopListSetValue
{
    public UIGuardObject mFirstGuardObject;
    public UIGuardObject mSecondGuardObject;
    
    GuardRegionData mGuardRegionData = null;
    public GuardRegionData PGuardRegionData
    {
        get
        {
            return mGuardRegionData;
        }

        set
        {
            // Each slot is set in both branches, so a row bound again with fewer guards hides the
            // slot left over from before.
            mGuardRegionData = value;
            if(mGuardRegionData != null)
            {
                if(mGuardRegionData.firstGuardData != null)
                {
                    mFirstGuardObject.gameObject.SetActive(true);
                    mFirstGuardObject.PGuardData = mGuardRegionData.firstGuardData;
                }
                else
                {
                    mFirstGuardObject.gameObject.SetActive(false);
                }
                if(mGuardRegionData.secondGuardData != null)
                {
                    mSecondGuardObject.gameObject.SetActive(true);
                    mSecondGuardObject.PGuardData = mGuardRegionData.secondGuardData;
                }
                else
                {
                    mSecondGuardObject.gameObject.SetActive(false);
                }
            }
            else
            {
                // A null region hides both slots.
                mFirstGuardObject.gameObject.SetActive(false);
                mSecondGuardObject.gameObject.SetActive(false);                
            }
        }
    }
    // Use this for initialization
    void Start ()
    {
    
    }

    // Update is called once per frame
    void Update ()
    {
    
    }
    
    /// <summary>
    /// Called by the loop list for each row. A null o hides both slots; any type other than
    /// GuardRegionData makes the cast throw.
    /// </summary>
    public override void SetValue(object o)
    {
        PGuardRegionData = (GuardRegionData)o;
    }
}

//----------------------------------------------
// FileName: UIAdvEventPageItem.cs
// Date:  2014.5.8
// Description: script of UIAdvEventPageItem
//----------------------------------------------
using UnityEngine;
using PririVia;

//------------------------------------
// class : UIAdvEventPageItem
// description: script of UIAdvEventPageItem
//------------------------------------
public class UIAdvEventPageItem : MonoBehaviour
{
    /// <summary>
    /// Root item of this page; it receives the page's event data in the PEvEData setter.
    /// </summary>
    public GameObject mAdvEventListRoot;
    public UIAdvEventItem mAdvEventItemRoot;
    /// <summary>
    /// The five numbered items are reordered in Awake, so after Awake their field names run in
    /// reverse of the scene wiring.
    /// </summary>
    public UIAdvEventItem mAdvEventItem01;
    public UIAdvEventItem mAdvEventItem02;
    public UIAdvEventItem mAdvEventItem03;
    public UIAdvEventItem mAdvEventItem04;
    public UIAdvEventItem mAdvEventItem05;
    
    private PririVia.EventData mEvEData;

    public PririVia.EventData PEvEData
    {
        get { return mEvEData; }
        // Non-null data shows the page and forwards the data to the root item; null hides the page
        // and clears the root item, which hides that item too.
        set
        { 
            mEvEData = value; 
            
            if(mEvEData != null)
            {
                this.gameObject.SetActive(true);
                if(mAdvEventItemRoot != null)
                    mAdvEventItemRoot.PEvEData = mEvEData;
                
            }
            else
            {
                this.gameObject.SetActive(false);
                if(mAdvEventItemRoot != null)
                    mAdvEventItemRoot.PEvEData =null;
            }
        }
    }
    void Awake()
    {
        // Only z is set, to -200; x and y keep their scene values.
        Vector3 tV3Pos = this.transform.localPosition;
       tV3Pos.z = -200; 
        	
        this.transform.localPosition = tV3Pos;
        
        
       
        // Swaps item 1 with 5 and item 2 with 4; item 3 stays. Any code reading these fields after
        // Awake sees the reversed order.
        UIAdvEventItem tPTempAdvItem1 = mAdvEventItem01;
        mAdvEventItem01 = mAdvEventItem05;
        mAdvEventItem05 = tPTempAdvItem1;

        UIAdvEventItem tPTempAdvItem2 = mAdvEventItem02;
        mAdvEventItem02 = mAdvEventItem04;
        mAdvEventItem04 = tPTempAdvItem2;
    }

    // Use this for initialization
    void Start()
    {
        
    }
    

    // Update is called once per frame
    void Update()
    {
        
    }


}

/*
 * A lazily created singleton that survives scene loads and reports whether a named game feature is
 * open, based on GuideMgr's main-menu name string.
 */
using UnityEngine;

public class GuideViewControl : MonoBehaviour {
    
    private static GuideViewControl instance;
    
    public string mOpenButtonList = string.Empty;

	/// <summary>
	/// The first access creates a GameObject holding this component; Awake then keeps it across
	/// scene loads.
	/// </summary>
	public static GuideViewControl Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new GameObject("GuideViewControl").AddComponent<GuideViewControl>();
            }
            return instance;
        }
    }
	
	// Use this for initialization
    void Awake()
    {
        DontDestroyOnLoad(this.gameObject);
    }

	// Use this for initialization
	void Start () {
        
	}
	
	// Update is called once per frame
	void Update () {
	}
    /// <summary>
    /// An empty name returns false, and an empty GuideMgr string opens every feature. Otherwise the
    /// check is a substring match: with "shop,fleet", both "fleet" and "fle" return true.
    /// </summary>
    public bool GetGameFeaturesState(string str)
    {
        if(str.Length<=0){
            return false;
        }
        string _names = PririVia.GuideMgr.Sington().GetMainMenuNames();
        if (_names.Length <= 0)
        {
            return true;
        }
        if (_names.Contains(str))
        {
            return true;
        }
        return false;
    }
}

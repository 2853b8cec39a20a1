using UnityEngine;
using PririVia;

/// <summary>
/// Base for scene modes. Subclasses override event handling and exit.
/// </summary>
public class SceneModeBase : MonoBehaviour 
{
    public bool mSmoothCamera = true;
    
    /// <summary>
    /// MST_Count serves as the value for no pending scene change.
    /// </summary>
    public MainSceneType mWillChangeTo = MainSceneType.MST_Count;

	// Use this for initialization
	void Start () 
    {
        
	}
	
	// Update is called once per frame
	void Update () 
    {	
	}

    public virtual void HandleEvent(EventDef ev, LogicEvent le) 
    {
        
    }

    public virtual void ExitMode() 
    {
    
    }    
}

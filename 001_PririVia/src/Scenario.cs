/// <summary>
/// @ Description : 剧情系统
/// </summary>
using UnityEngine;

/// <summary>
/// Has no behaviour yet; Show only writes a log line and nothing here calls it.
/// </summary>
public class Scenario : MonoBehaviour
{
    public Scenario()
    {
        
    }
    
	// Use this for initialization
	void Start () 
    {
	
	}
	
    private void Show()
    {
        Debug.Log("begin show Scenario");
    }
    
	// Update is called once per frame
	void Update () 
    {
	
	}
}

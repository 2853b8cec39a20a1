/*
 * Receives login and logout results and only writes them to the Unity log.
 */
using UnityEngine;

public class GcMsgHandler : MonoBehaviour {

	// Use this for initialization
	void Start () {
	    
	}
	
    void DidLogin(string result)
    {
        Debug.Log("void DidLogin (string result) " + result);
    }

    void DidLogout(string result)
    {
        Debug.Log("void DidLogout (string result) " + result);
    }
}

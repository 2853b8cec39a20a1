using UnityEngine;

/// <summary>
/// Attaches a numeric id to a GameObject; Start and Update do nothing.
/// </summary>
public class IDMonoBehaviour : MonoBehaviour {
    public ulong id;

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
}

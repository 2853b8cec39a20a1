using UnityEngine;

/// <summary>
/// Only holds AlphaValue. Its Update does nothing.
/// </summary>
public class Transparency : MonoBehaviour
{
    public float AlphaValue = 0.5f;
	
    // Update is called once per frame
    void Update () {
    }
	
	
	
}

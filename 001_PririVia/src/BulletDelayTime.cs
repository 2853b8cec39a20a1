using UnityEngine;

public class BulletDelayTime : MonoBehaviour
{
    /// <summary>
    /// Holds data only; both Unity callbacks are empty.
    /// </summary>
    public float delayTime = 0f;

	// Use this for initialization
	void Start ()
    {
	}
	
	// Update is called once per frame
	void Update ()
    {
	}
}

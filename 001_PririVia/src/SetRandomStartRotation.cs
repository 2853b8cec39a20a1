/*
 * Randomizes an object once at start: a yaw of 0 to 359 degrees, a uniform scale between low_scale
 * and high_scale, and one of three seaweed children switched on.
 */
using UnityEngine;

public class SetRandomStartRotation : MonoBehaviour
{
    public GameObject seaweed1;
    public GameObject seaweed2;
    public GameObject seaweed3;
    public float low_scale;
    public float high_scale;

    // Use this for initialization
    void Start ()
    {
        transform.Rotate(0, Random.Range(0, 359F), 0);
        var random = Random.Range(low_scale,high_scale);
        transform.localScale = new Vector3(random,random,random);
	    
        // Integer Random.Range excludes its max, so ran_num is 1, 2 or 3. A chosen child that is
        // null falls through to seaweed3, if that one is set.
        var ran_num = Random.Range(1,4);
        if( ran_num == 1 && seaweed1 != null)
            seaweed1.SetActive(true);
        else if( ran_num == 2 && seaweed2 != null)
            seaweed2.SetActive(true);
        else if( seaweed3 != null)
            seaweed3.SetActive(true);
    }
}

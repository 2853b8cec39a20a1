/*
 * Debug helper that logs an error, with the old and new positions, whenever the object moves more
 * than 10 units between consecutive frames.
 */
using UnityEngine;

public class EffectPrintPos : MonoBehaviour 
{
    private Vector3 mLastPosition = Vector3.zero;

    void Start ()
    {
        mLastPosition = transform.position;
    }
    
    void Update ()
    {
        if ((mLastPosition - transform.position).magnitude > 10f)
        {
            Debug.LogError("effect move too fast " + mLastPosition + " -> " + transform.position);
        }
        mLastPosition = transform.position;
    }
}

/*
 * Spins the object at speedX, speedY and speedZ turns per second, starting from a random angle so
 * that instances are out of step.
 */
using System;

using UnityEngine;

[ExecuteInEditMode]
[System.Serializable]  
public class Rotate : MonoBehaviour {

    void Start () {
        if (enable)
        {
            float temp = UnityEngine.Random.Range(0.0f, 1.0f);
            // One random fraction of a turn scales all three axes alike.
            transform.Rotate(speedX * 360 * temp, speedY * 360 * temp, speedZ * 360 * temp);
        }
    }

    void Update () {
        if (enable)
        {
            transform.Rotate(speedX * 360 * Time.deltaTime, speedY * 360 * Time.deltaTime, speedZ * 360 * Time.deltaTime);
        }
    }

    public float random = 1;
	
	public float speedX = 1;
	
	public float speedY = 1;
	
	public float speedZ = 1;
	
	public bool enable = true;

}

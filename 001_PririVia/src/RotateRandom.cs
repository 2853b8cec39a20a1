/*
 * Spins the object at speeds in turns per second that are randomized once on Start.
 */
using System;

using UnityEngine;

public class RotateRandom : MonoBehaviour {

    void Start()
    {
        // Either scales each preset speed by its own random fraction, or replaces it with a random
        // value up to random.
        if (multByXYZ)
        {
            speedX *= UnityEngine.Random.value;
            speedY *= UnityEngine.Random.value;
            speedZ *= UnityEngine.Random.value;
        }
        else
        {
            speedX = UnityEngine.Random.value * random;
            speedY = UnityEngine.Random.value * random;
            speedZ = UnityEngine.Random.value * random;
        }
    }

    void Update()
    {
        transform.Rotate(speedX * 360 * Time.deltaTime, speedY * 360 * Time.deltaTime, speedZ * 360 * Time.deltaTime);
    }

    public float random = 1;

    public float speedX = 1;

    public float speedY = 1;

    public float speedZ = 1;
    
    public bool multByXYZ = true;

}

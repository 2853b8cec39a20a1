/*
 * Rotates the object each frame at speeds in turns per second. It adds a constant spin during the
 * first rotateDelayLength seconds and always applies a spin interpolated from the start speeds to
 * the end speeds.
 */
using System;

using UnityEngine;

[ExecuteInEditMode]
[System.Serializable]  
public class RotateByTime : MonoBehaviour {
    public float rotateDelayLength = 0.0f;

    public float timeLength = 1.0f;

    public float constInitSpeedX = 1;

    public float constInitSpeedY = 1;

    public float constInitSpeedZ = 1;

    public float startSpeedX = 1;

    public float startSpeedY = 1;

    public float startSpeedZ = 1;

    public float endSpeedX = 1;

    public float endSpeedY = 1;

    public float endSpeedZ = 1;

    public bool enable = true;

    float runTime = 0;

    void Update()
    {
        runTime += Time.deltaTime;

        if (enable)
        {
            if (runTime < this.rotateDelayLength)
            {
                transform.Rotate(constInitSpeedX * 360 * Time.deltaTime, constInitSpeedY * 360 * Time.deltaTime, constInitSpeedZ * 360 * Time.deltaTime);
            }

            // Lerp clamps its factor, so the start speeds hold until runTime reaches 1 second and
            // the end speeds apply from 1 + timeLength seconds. Example: with timeLength 2,
            // runTime 2 gives the midpoint speeds.
            float deltaTime = (runTime - 1.0f) / timeLength;
            transform.Rotate(Mathf.Lerp(startSpeedX, endSpeedX, deltaTime) * 360 * Time.deltaTime, Mathf.Lerp(startSpeedY, endSpeedY, deltaTime) * 360 * Time.deltaTime, Mathf.Lerp(startSpeedZ, endSpeedZ, deltaTime) * 360 * Time.deltaTime); 
        }
    }
}

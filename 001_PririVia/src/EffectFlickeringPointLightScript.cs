using System;

using UnityEngine;

public class EffectFlickeringPointLightScript : MonoBehaviour {


    public Light light;

    public float intensityMult = 1;

    float[] smoothing = new float[20];



    void Start () {
        // set the smoothing array to random values
        for (int i = 0; i < smoothing.Length; i++)
            smoothing[i] = UnityEngine.Random.value;
    }

    void Update () {
        // get a new random value, and get the
        // average of it and the other values
        float sum = 0;

        // Shifts the window left by one and sums the 19 kept values. Adding the new sample makes
        // the average cover the last 20 random draws, which smooths the flicker.
        for (int i = 1; i < smoothing.Length; i++) {
            smoothing[i-1] = smoothing[i];
            sum += smoothing[i-1];
        }

        smoothing[smoothing.Length-1] = UnityEngine.Random.value;
        sum += smoothing[smoothing.Length-1];

        // The average lies in 0..1, so intensity ranges from 0 to intensityMult.
        light.intensity = (sum / (float) smoothing.Length) * intensityMult;

    }
}

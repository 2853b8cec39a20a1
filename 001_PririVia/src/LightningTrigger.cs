/*
 * Randomly plays child particle systems whose names start with Arc and turns on a child light
 * while they fire. Each frame, every idle arc starts with probability triggerPercentage. The first
 * start launches a coroutine that switches the light off 0.2 seconds after the latest start.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using System.Collections;

public class LightningTrigger : MonoBehaviour {
    public float triggerPercentage;

    private List<ParticleSystem> arcs = new List<ParticleSystem>();
    private int mCoroutineStamp = 0;

    /// <summary>
    /// Acts only on the first child light, and only if it carries the flickering script.
    /// </summary>
    private void triggerLight(bool enable)
    {
        Light mLight = GetComponentInChildren<Light>();
        if (mLight == null)
            return ;

        EffectFlickeringPointLightScript script = mLight.GetComponent<EffectFlickeringPointLightScript>();
        if (script == null)
            return ;

        mLight.enabled = enable;
    }

    public void Start() {
        ParticleSystem[] particles = GetComponentsInChildren<ParticleSystem>();
        if (particles != null)
        {
            foreach (ParticleSystem ps in particles)
            {
                if (ps.name.StartsWith("Arc"))
                {
                    arcs.Add(ps);
                }
            }
        }
    }

    public void Update() {
        foreach (ParticleSystem arc in arcs) {
            if (UnityEngine.Random.value < triggerPercentage)
            {
                if (arc.isPlaying == false)
                {
                    triggerLight(true);

                    arc.Play();

                    // A stamp of zero means no coroutine is running. Later starts only bump the
                    // stamp, which makes the running coroutine wait longer.
                    if (mCoroutineStamp == 0)
                    {
                        mCoroutineStamp++;

                        StartCoroutine(EndLight(0.2f));
                    }
                    else
                        mCoroutineStamp++;
                }
            }
        }
    }
    
    IEnumerator EndLight( float seconds ) 
    {
        if (seconds > 0)
        {
            // Waits again until a full period passes with no new start. Example: a start at 0.1 s
            // changes the stamp, so the light goes off at 0.4 s, not 0.2 s.
            while (true)
            {
                int curStamp = mCoroutineStamp;
                yield return new WaitForSeconds(seconds);
                if (curStamp == mCoroutineStamp)
                    break;
            }
        }
        triggerLight(false);
        // Resetting the stamp lets the next start launch a new coroutine.
        mCoroutineStamp = 0;
        yield return 0;
    }
}

using System;
using System.Collections.Generic;

using UnityEngine;

[ExecuteInEditMode]
[System.Serializable]
public class EffectRandomParticleColor : MonoBehaviour{
	
    private ParticleSystem emitter; // Reference to the particle emitter that will apply the effects
    private ParticleSystem.Particle[] particles; // Particle array
    Dictionary<int, Color32> mDicParticleColors = new Dictionary<int, Color32>();

    void Start()
    {
        emitter = GetComponent<ParticleSystem>(); // Reference to the particle emitter of this GameObject
        // Sized to maxParticles so GetParticles can return every live particle.
        particles = new ParticleSystem.Particle[emitter.maxParticles]; // Initialize particle array
    }

    void Update()
    {
        // Now we will get the current particle count and loop throug each particle
        int currentParticles = emitter.GetParticles(particles);
        bool bMod = false;
        int i;
        for( i = 0; i < currentParticles; i++)
        {
            // Colours are cached by array index, so each slot keeps the colour first chosen for
            // it.
            if (mDicParticleColors.ContainsKey(i))
            {
                particles[i].color = mDicParticleColors[i];
            }
            else
            {
                // Integer Random.Range excludes the maximum, so each channel is 0..254. Alpha is
                // always opaque.
                particles[i].color = new Color32((byte)(UnityEngine.Random.Range(0,255)),
                                                (byte)(UnityEngine.Random.Range(0, 255)),
                                                (byte)(UnityEngine.Random.Range(0, 255)),
                                                255);
                mDicParticleColors[i] = particles[i].color;
            }
            bMod = true;
        }
        // Apply the particle changes to the particle emitter
        if (bMod)
            emitter.SetParticles(particles, currentParticles);
    }
}

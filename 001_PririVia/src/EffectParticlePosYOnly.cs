using System;
using System.Collections.Generic;

using UnityEngine;
	

[ExecuteInEditMode]
[System.Serializable]
public class EffectParticlePosYOnly : MonoBehaviour {
    private ParticleSystem emitter; // Reference to the particle emitter that will apply the effects
    private ParticleSystem.Particle[] particles; // Particle array
    Dictionary<int, Vector3> mDicParticleVel = new Dictionary<int, Vector3>();

    void Start() {
        emitter = GetComponent<ParticleSystem>(); // Reference to the particle emitter of this GameObject
        // Sized to maxParticles so GetParticles can return every live particle.
        particles = new ParticleSystem.Particle[emitter.maxParticles]; // Initialize particle array
    }

    void Update() {
        // Now we will get the current particle count and loop throug each particle
        int currentParticles = emitter.GetParticles(particles);
        bool bMod = false;
        int i;
        for( i = 0; i < currentParticles; i++)
        {
            // The cache is keyed by array index, not by particle. A particle that later occupies a
            // stored slot gets that slot's velocity.
            if (mDicParticleVel.ContainsKey(i))
            {
                particles[i].velocity = mDicParticleVel[i];
            }
            else
            {
                // The first time a slot is seen, vertical speed is forced upward and cut to a
                // third, e.g. y = -6 becomes 2. X and z are kept.
                particles[i].velocity = new Vector3(particles[i].velocity.x,
                                                    Mathf.Abs(particles[i].velocity.y) / 3, 
                                                    particles[i].velocity.z);
                mDicParticleVel[i] = particles[i].velocity;
            }
            bMod = true;
        }
        // Apply the particle changes to the particle emitter
        if (bMod)
            emitter.SetParticles(particles, currentParticles);
    }
}

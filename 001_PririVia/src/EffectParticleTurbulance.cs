/*
 * Each frame this shifts every live particle by the same small offset, which oscillates with time,
 * so the whole system drifts slowly. The random starting time keeps separate instances out of
 * step.
 */
using System;
using UnityEngine;

public class EffectParticleTurbulance : MonoBehaviour{

	float time;
	
	void Start(){
		time = UnityEngine.Random.value * 1000;
	}
	
	
	
	void Update () {
		time += Time.deltaTime;
		// The array has one slot more than the live count, so GetParticles can return every
		// current particle.
		ParticleSystem.Particle[] particles = new ParticleSystem.Particle[particleSystem.particleCount + 1];

		int length = particleSystem.GetParticles(particles);

		for (int i = 0; i < length; i++)
		{
			float noiseModifier1 = Mathf.Sin(2 * time + 1234.43f) / 800;
			float noiseModifier2 = Mathf.Sin(time) / 3000;
			float noiseModifier3 = Mathf.Sin(2 * time + 666.666f) / 800;
			particles[i].position += new Vector3(noiseModifier1, noiseModifier2, noiseModifier3); 
		}
		particleSystem.SetParticles(particles, length);
	}
}

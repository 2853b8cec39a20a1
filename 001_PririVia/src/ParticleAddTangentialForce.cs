using System;

using UnityEngine;

/// <summary>
/// Each frame this turns every particle's velocity slightly about the world up axis while keeping
/// its speed, so particles curve horizontally.
/// </summary>
public class ParticleAddTangentialForce : MonoBehaviour {

    public float turnSpeed = 0.1f;

    void Start () {
	
	}
	

	void Update () {
		ParticleSystem.Particle[] particles = new ParticleSystem.Particle[gameObject.particleSystem.particleCount + 1];
		int length = particleSystem.GetParticles(particles);
		
		for (int i = 0; i < length; i++)
		{
			Vector3 velocity = particles[i].velocity;
			float speed = velocity.magnitude;
			velocity.Normalize();
			// Still and nearly vertical particles are skipped, because their cross product with up
			// has no usable direction.
			if (velocity.magnitude != 0 && velocity.y > -0.99f && velocity.y < 0.99f)
			{
				Vector3 tangentVec = Vector3.Cross(velocity, Vector3.up);
				tangentVec.Normalize();
				
				// Example: a turnSpeed of 0.1 bends the direction by about 5.7 degrees per frame.
				Vector3 newDir = velocity + tangentVec * turnSpeed;
				newDir.Normalize();
				
				particles[i].velocity = newDir * speed;
			}

		}
		gameObject.particleSystem.SetParticles(particles, length);
	}
}

using UnityEngine;
	

/// <summary>
/// Each frame this blends the velocity of particles within PullDistance of MagnetPoint toward a
/// PullSpeed-long vector aimed at it. It can also end particles that come within KillDistance.
/// </summary>
public class ParticleAttractTimed : MonoBehaviour {
	public  Transform MagnetPoint      = null;
	public  bool      ToggleKillDistance  = false;

	public  float                   PullDistance        = 2000f;
	public  float                   PullSpeed           = 5f;
	public  float                   PullTime           = 0.3f;
	public  float                   KillDistance        = 1.0f;

	private void ParticlePull()
	{
		// The distance is squared to match sqrMagnitude, which avoids a square root per particle.
		float              pullDistance    = PullDistance*PullDistance;
		ParticleSystem.Particle[]   particles       = new ParticleSystem.Particle[this.gameObject.particleSystem.particleCount + 1];
		int                         length          = this.particleSystem.GetParticles (particles);
		
		for (int i=0 ; i<length ; i++) {
			Vector3 distance    = MagnetPoint.position - particles[i].position;
			float   sqrMagnitude= distance.sqrMagnitude;
			if(sqrMagnitude > pullDistance)
				continue;


			Vector3 velocity    = particles[i].velocity;
			Vector3 normal      = distance.normalized;

			// Example: at 60 fps with PullTime 0.3, the factor 0.056 smoothsteps to about 0.009. A
			// frame of PullTime or longer jumps straight to the target velocity.
			particles[i].velocity = Vector3.Lerp(velocity,normal*PullSpeed, Mathf.SmoothStep(0.0f,1,Time.deltaTime/PullTime));
			
			if (ToggleKillDistance == true)
			{
				if ((particles[i].position - MagnetPoint.position).magnitude <= KillDistance)
				{
					// Setting the remaining lifetime to zero makes the system remove the particle.
					particles[i].lifetime = 0.0f;
				}
			}
		}
		
		this.gameObject.particleSystem.SetParticles(particles, length);
	}
	

	// Use this for initialization
	void Start () {
		Debug.Log ("Pulling Particles");
	}
	

	// Update is called once per frame
	void Update () {
		ParticlePull ();
	}


}

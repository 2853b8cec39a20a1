using UnityEngine;
	

public class ParticleWorldSpaceOrient : MonoBehaviour 
{
	public  Transform ParentRotation   = null;

	void ParticleOrient()
	{
		if (ParentRotation == null)
			return;

		Vector3 eulerRot = ParentRotation.eulerAngles;

		// Converts yaw from degrees to radians. Only newly emitted particles take this start
		// rotation.
		this.gameObject.particleSystem.startRotation = (eulerRot.y * 0.0174532924f);
	}

	// Use this for initialization
	void Start () 
	{

	}
	
	// Update is called once per frame
	void Update () 
	{
		ParticleOrient ();
	}
}

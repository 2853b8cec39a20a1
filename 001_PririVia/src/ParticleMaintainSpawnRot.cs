using UnityEngine;

public class ParticleMaintainSpawnRot : MonoBehaviour {
    public Vector3 offsetRot = new Vector3(0f, 0f, 0f);
    private Quaternion mRotation = Quaternion.identity;
	
	
	// Use this for initialization
	void Start () {
        Quaternion offsetQuat = Quaternion.Euler(offsetRot);
        // The rotation is captured once from the parent and then held in world space, whatever the
        // parent does later. A parent is required.
        mRotation = transform.parent.rotation * offsetQuat;
	}
	
	// Update is called once per frame
	void Update () {
        transform.rotation = mRotation;
	}
}

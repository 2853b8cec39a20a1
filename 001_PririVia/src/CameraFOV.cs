/*
 * Stores only an animation reference and a field-of-view value (default 45), with no logic of its
 * own.
 */
using UnityEngine;


public class CameraFOV : MonoBehaviour{
	public Animation mCameraAnimation;
	
	public float CameraFOVAngle = 45f;
	

}

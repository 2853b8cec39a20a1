/*
 * Grows the object's local scale by ScaleRate on every axis each frame, so growth depends on frame
 * rate rather than elapsed time.
 */
using UnityEngine;

public class Scale : MonoBehaviour {

	public float StartScaleX = 1.0f;
	public float StartScaleY = 1.0f;
	public float StartScaleZ = 1;
	public float ScaleRate   = 1f;


    void Update () {
		this.gameObject.transform.localScale= new Vector3(StartScaleX,StartScaleY,StartScaleZ);

		StartScaleX += ScaleRate;
		StartScaleY += ScaleRate;
		StartScaleZ += ScaleRate;
    }
}

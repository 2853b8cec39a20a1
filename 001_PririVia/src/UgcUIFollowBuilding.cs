/*
 * Keeps this UI object above a followed entity: each frame it projects a point over the entity
 * through the main camera to screen space, then into the UI camera's world space, and copies only
 * x and y.
 */
using UnityEngine;

public class UgcUIFollowBuilding : MonoBehaviour
{
    public FireEngine.FireEntity mDest;
    public Camera mMainCamera;
    public UICamera mUICamera;

    // Use this for initialization
    void Start()
    {
        Follow();
    }

    // Update is called once per frame
    void Update()
    {
        Follow();
    }

    void Follow()
    {
        if (mDest.GameObject == null)
	    {
	        return;	
	    }
        Vector3 postion = mDest.GetPosition();
        // Lifts the point by (bound height + 10) times the y scale, e.g. (20 + 10) × 2 = 60.
        postion.y += (mDest.BoundInScene.size.y + 10) * mDest.Scale.y;
        Vector3 mid = mMainCamera.WorldToScreenPoint(postion);
        Vector3 newPostion = mUICamera.camera.ScreenToWorldPoint(mid);
        Vector3 uipostion = gameObject.transform.position;
        uipostion.x = newPostion.x;
        uipostion.y = newPostion.y;
        gameObject.transform.position = uipostion;
    }
}

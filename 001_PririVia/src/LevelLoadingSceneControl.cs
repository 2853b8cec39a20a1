/*
 * Keeps this loading-scene object alive across scene loads and scrolls a ship region sideways
 * every frame, wrapping it back to the left edge when it passes the right one. The step is speed
 * times frame time, so the motion does not depend on frame rate.
 */
using UnityEngine;

public class LevelLoadingSceneControl : MonoBehaviour 
{
    public Camera LoadingCamera;

    public GameObject RoleShipRoot;
    public GameObject RoleShipsRegion;
    public GameObject LoadingSceneRoot;
    public GameObject WaterSwashBucklerSea01;
    public GameObject WaterSwashBucklerSea02;


    private float moveSpeed = 14.0f;
    private float leftBorder = -357.0f;
    private float righBorder = 1361.0f;
	
    /// <summary>
    /// Unity will not destroy this GameObject on later scene loads, so it persists until something
    /// destroys it explicitly.
    /// </summary>
    void Start () 
    {
        //不删除当前主场景
        DontDestroyOnLoad(this.gameObject);
    }
	
	// Update is called once per frame
	void Update () 
    {
        float tagDeltime = Time.deltaTime;

        //调整底座
        if(RoleShipsRegion != null)
        {
            Vector3 tagVector3 = RoleShipsRegion.transform.localPosition;
            tagVector3.x = tagVector3.x + tagDeltime * moveSpeed;
            
            // At 14 units per second and 60 fps, x grows by about 0.23 per frame. Reaching 1361
            // snaps it to -357, and any x left of -357 is clamped there.
            if(tagVector3.x >= righBorder)
            {
                tagVector3.x = leftBorder;
            }
            else if(tagVector3.x < leftBorder)
            {
                tagVector3.x = leftBorder;
            }

            RoleShipsRegion.transform.localPosition = tagVector3;
        }

    }

}

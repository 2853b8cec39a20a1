using UnityEngine;

public class Move : MonoBehaviour {

    // Update is called once per frame
    void Update () {
        // World-space movement in units per second, unaffected by the object's rotation.
        transform.Translate(speedX * Time.deltaTime, speedY * Time.deltaTime, speedZ * Time.deltaTime, Space.World);
    }

	public float speedX = 1;
    
	public float speedY = 1;
	
	public float speedZ = 1;
	
}

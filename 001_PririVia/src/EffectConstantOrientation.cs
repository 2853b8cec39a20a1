using UnityEngine;

public class EffectConstantOrientation : MonoBehaviour
{
    // Use this for initialization
    private void Start()
    {
	    proj = GetComponent<Projector>();
    }
    
    // Update is called once per frame
    private void Update()
    {
        // This runs every frame so the projector keeps a fixed world rotation whatever its parents
        // do. Nothing happens if there is no Projector.
        if(proj != null)
            proj.transform.eulerAngles = orientation;
    }
    
	public Vector3 orientation = new Vector3(0f, 0f, 0f);
	
	private Projector proj;
}

/*
 * Aims two child nodes at a target every frame. A base node named "Base" or "base" turns only
 * about the vertical axis, and a rotating node named "ballista", "Cannon" or "turret" looks
 * straight at the target. The lookups run once in Start, and the target comes from the inspector
 * or SetTargetNode; a node that was not found is left alone.
 */
using UnityEngine;

public class RotateFollow : MonoBehaviour 
{
    private Transform rotateNode = null;
    private Transform baseNode = null;
    private Vector3 targetPostition;
    public Transform targetNode = null;


	void Start ()
	{
		if (baseNode == null)
        {
			baseNode = FindNode("Base");
		}
		
		if (baseNode == null)
        {
			baseNode = FindNode("base");
		}
		
		if (rotateNode == null)
        {
			rotateNode = FindNode("ballista");
		}
		
		if (rotateNode == null)
        {
			rotateNode = FindNode("Cannon");
		}
		
		if (rotateNode == null)
        {
			rotateNode = FindNode("turret");
		}		
	}
	
	private Transform FindNode(string name)
	{
		// The search includes this object's own transform and returns the first transform whose
		// name matches exactly.
		Transform[] trans = transform.GetComponentsInChildren<Transform>();
		foreach (Transform tran in trans)
		{
			if (tran.gameObject.name == name)
			{
				return tran;
			}
		}
		return null;
	}
	
	public void SetTargetNode(Transform tran)
	{
		targetNode = tran;
	}
		
	void Update ()
	{
        if (baseNode != null && targetNode != null)
        {
            // Using the base's own height keeps the target level with it, so the base turns
            // without tilting.
            targetPostition = new Vector3(targetNode.position.x, baseNode.position.y, targetNode.position.z);
            baseNode.LookAt(targetPostition);
        }
        
        if (rotateNode != null && targetNode != null)
        {
            rotateNode.LookAt(targetNode);
        }        
	}
}

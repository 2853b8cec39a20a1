/*
 * Empty marker: DragPanel3D only taps or drags objects whose hit collider carries this component.
 */
using UnityEngine;

public class DragPanelContents3D : MonoBehaviour
{
	void Start () 
	{
	
	}
	
	void Update () 
	{
	
	}
}

using UnityEngine;

/// <summary>
/// Holds inspector references only; Start and Update do nothing.
/// </summary>
public class UGCSelectedMode : MonoBehaviour {

	public GameObject Pointlight;
	public GameObject SelectedFlag;
	public GameObject EffectRangeTowerMesh;

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

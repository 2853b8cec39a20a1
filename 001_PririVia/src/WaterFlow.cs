/*
 * Scrolls the main texture offset in U and V at constant rates, computed from total elapsed time.
 */
using UnityEngine;

public class WaterFlow : MonoBehaviour {
	public float m_SpeedU = 0.1f;
	public float m_SpeedV = -0.1f;
	
	// Update is called once per frame
	void Update () {
		float offU = Time.time * m_SpeedU;
		float offV = Time.time * m_SpeedV;
		
		if ( renderer )
		{
			renderer.material.mainTextureOffset = new Vector2(offU , offV);
		}
	}
}

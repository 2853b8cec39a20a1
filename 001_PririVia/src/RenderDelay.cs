using UnityEngine;

/// <summary>
/// Hides this object's renderer at start and shows it once Timer passes WaitTime seconds.
/// </summary>
public class RenderDelay : MonoBehaviour {
    public float Timer;
    public float WaitTime=2.0f;

	void Start () {
        gameObject.renderer.enabled = false;
	}

	void Update () {
        Timer += Time.deltaTime;
        if (Timer > WaitTime)
        {
            gameObject.renderer.enabled = true;
        }
    }
}

using UnityEngine;

using PririVia;

/// <summary>
/// Sunk screen for PVE or event fights; it only hides the high score region when it wakes.
/// </summary>
public class UIGamePvEOrEventSunkControl : MonoBehaviour 
{
	public GameObject max_high_score_region;


	public UILabel reward_view_title01_label;
	public UILabel reward_view_title02_label;

	// Use this for initialization
	
	void Awake()
	{
		if (max_high_score_region != null)
		{
			max_high_score_region.SetActive(false);
		}
		
	}
	void Start() 
	{
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}

}

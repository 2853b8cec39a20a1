/*
 * Sets which top and bottom operation-panel buttons are visible when the scene starts, based on
 * feature flags from GameUIManager.Instance. Start calls InitView once. For each button it first
 * hides the object and then shows it only if the feature named by a fixed string key is enabled.
 * Unassigned button references are skipped, and the flags are not checked again after Start, so a
 * later flag change is not reflected.
 */
using UnityEngine;

public class UIMainViewManager : MonoBehaviour {
	
	
	public GameObject button01_fleet_button; //操作Panel舰队按钮
	public GameObject button02_stages_button; //操作Panel下一关按钮
	public GameObject button03_friends_button; //操作Panel好友按钮
	public GameObject button04_skilltree_button; //操作Panel技能树按钮
	public GameObject button05_ugc_button; //操作Panel UGC扩展按钮
	public GameObject button06_attack_button; //操作Panel攻击按钮
	public GameObject button07_defence_button; //操作Panel防守按钮
	public GameObject button08_merge_button; //操作Panel翻新按钮
	
	public GameObject top01_research_button; //操作Panel研究按钮
	public GameObject top02_figurehead_button; //操作Panel头像按钮
	public GameObject top03_enhance_button; //操作Panel强化按钮
	public GameObject top04_achievemen_button; //操作Panel成就按钮
	public GameObject top05_guild_button; //操作Panel工会按钮
	
	
	// Use this for initialization
	void Start () {
		// GameUIManager.Instance must exist by the time this Start runs, as each check goes
		// through it.
		InitView();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	private void InitView()
	{
		//操作Panel顶部按钮
		if(top01_research_button != null)
		{
			top01_research_button.SetActive(false);
		}
		if(GameUIManager.Instance.GetGameFeaturesState("research") && top01_research_button != null)
		{
			top01_research_button.SetActive(true);
		}
		if(top02_figurehead_button != null)
		{
			top02_figurehead_button.SetActive(false);
		}
		if(GameUIManager.Instance.GetGameFeaturesState("figurehead") && top02_figurehead_button != null)
		{
			top02_figurehead_button.SetActive(true);
		}
		if(top03_enhance_button != null)
		{
			top03_enhance_button.SetActive(false);
		}
		if(GameUIManager.Instance.GetGameFeaturesState("enhance") && top03_enhance_button != null)
		{
			top03_enhance_button.SetActive(true);
		}
		if(top04_achievemen_button != null)
		{
			top04_achievemen_button.SetActive(false);
		}
		// The key here is achievemen, while UIGameMainViewManager checks achievement for its
		// achievement button, so the two screens read different flags.
		if(GameUIManager.Instance.GetGameFeaturesState("achievemen") && top04_achievemen_button != null)
		{
			top04_achievemen_button.SetActive(true);
		}
		if(top05_guild_button != null)
		{
			top05_guild_button.SetActive(false);
		}
		if(GameUIManager.Instance.GetGameFeaturesState("guild") && top05_guild_button != null)
		{
			top05_guild_button.SetActive(true);
		}
		
		//操作Panel按钮
		
		if(button01_fleet_button != null)
		{
			button01_fleet_button.SetActive(false);
		}
		if(GameUIManager.Instance.GetGameFeaturesState("fleet") && button01_fleet_button != null)
		{
			button01_fleet_button.SetActive(true);
		}
		if(button02_stages_button != null)
		{
			button02_stages_button.SetActive(false);
		}
		if(GameUIManager.Instance.GetGameFeaturesState("stages") && button02_stages_button != null)
		{
			button02_stages_button.SetActive(true);
		}
		if(button03_friends_button != null)
		{
			button03_friends_button.SetActive(false);
		}
		if(GameUIManager.Instance.GetGameFeaturesState("friends") && button03_friends_button != null)
		{
			button03_friends_button.SetActive(true);
		}
		if(button04_skilltree_button != null)
		{
			button04_skilltree_button.SetActive(false);
		}
		if(GameUIManager.Instance.GetGameFeaturesState("skilltree") && button04_skilltree_button != null)
		{
			button04_skilltree_button.SetActive(true);
		}
		if(button05_ugc_button != null)
		{
			button05_ugc_button.SetActive(false);
		}
		if(GameUIManager.Instance.GetGameFeaturesState("ugc") && button05_ugc_button != null)
		{
			button05_ugc_button.SetActive(true);
		}
		if(button06_attack_button != null)
		{
			button06_attack_button.SetActive(false);
		}
		if(GameUIManager.Instance.GetGameFeaturesState("attack") && button06_attack_button != null)
		{
			button06_attack_button.SetActive(true);
		}
		if(button07_defence_button != null)
		{
			button07_defence_button.SetActive(false);
		}
		if(GameUIManager.Instance.GetGameFeaturesState("defence") && button07_defence_button != null)
		{
			button07_defence_button.SetActive(true);
		}
		if(button08_merge_button != null)
		{
			button08_merge_button.SetActive(false);
		}
		if(GameUIManager.Instance.GetGameFeaturesState("merge") && button08_merge_button != null)
		{
			button08_merge_button.SetActive(true);
		}
	}
}

/*
 * Loads an effect through FireResMgr and parents the spawned instance to this object at zero
 * offset and unit scale. Start empties effectName, so OpenEffectCallBack requests anything only if
 * a non-empty name is set later, and it then always requests EffectStar.
 */
using UnityEngine;
using System.Collections;
using PririVia;
using FireEngine;

public class UIEffectHangContorl : MonoBehaviour
{
	GameObject mLoadEffectObject = null;
	public string effectName = "EffectGrogUpgrades";
	// Use this for initialization
	void Start()
	{
		effectName = string.Empty;
	}

	// Update is called once per frame
	void Update()
	{

	}

	public void OpenEffectCallBack(GameObject obj)
	{
		if (effectName != string.Empty)
		{
			effectName = "EffectStar";
			FireResMgr.Sington().GetAsset(effectName, OnRefLoadGoldEffecFinishCallBack);
		}

	}

	void OnRefLoadGoldEffecFinishCallBack(string resName, UnityEngine.Object obj)
	{
		// The as cast gives null for an asset that is not a GameObject, which skips the parenting.
		mLoadEffectObject = Global.Instantiate(obj) as GameObject;
		if (mLoadEffectObject != null)
		{
			mLoadEffectObject.transform.parent = transform;
			mLoadEffectObject.transform.localPosition = new Vector3(0, 0, 0);
			mLoadEffectObject.transform.localScale = new Vector3(1, 1, 1);
		}
	}

	IEnumerator OnLoadRemove3DCo(object val)
	{
		yield return new WaitForEndOfFrame();
	}
}

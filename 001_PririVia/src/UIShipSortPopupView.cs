/*
 * Builds the ship sort popup in Awake by cloning the "SortItemBase" template once per sort option,
 * giving each clone its index and its label. The close button is wired to OnCloseBtnClicked, which
 * only deactivates the popup.
 */
using UnityEngine;
using FireEngine;

public class UIShipSortPopupView : MonoBehaviour
{

	public GameObject mBaseItemObj;
	
	
	string[] sortNames = new string[]
	{
		"Default", 
		"Quality\nAscending",
		"Quality\nDescending",
		"Level\nAscending",
		"Level\nDescending",
		"Hp\nAscending",
		"Hp\nDescending",
		"Attack\nAcsending",
		"Attack\nDecsending",
	};
	
	void Awake()
	{
		mBaseItemObj = UIManager.FindNode(transform, "SortItemBase").gameObject;

		UIButtonMessage baseButton = UIManager.FindNode(transform, "sort_close_button").GetComponent<UIButtonMessage>();
		baseButton.target = this.gameObject;
		baseButton.functionName = "OnCloseBtnClicked";
		
		// 9 matches the length of sortNames, and uiBtn.data holds the same index i used for the
		// label.
		for (int i = 0; i < 9; ++i)
		{
			GameObject go = PririVia.Global.Instantiate(mBaseItemObj) as GameObject;
			go.SetActive(true);
			// After reparenting, the clone's scale is reset to one and its z set to 0, keeping the
			// x and y it already had.
			go.transform.parent = mBaseItemObj.transform.parent;
			go.transform.localScale = Vector3.one;
			Vector3 va;
			va = new Vector3();
			va = go.transform.localPosition;
			va.z = 0;
			go.transform.localPosition = va;
			UIButtonIntProxy uiBtn = go.GetComponent<UIButtonIntProxy>();
			uiBtn.data = i;

			UILabel btnNameLabel = UIManager.FindNode(go.transform, "btnName").GetComponent<UILabel>();
			btnNameLabel.text = sortNames[(int)(i)];

		}
	}

	void OnCloseBtnClicked()
	{
		this.gameObject.SetActive(false);
	}

}

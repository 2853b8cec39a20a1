/*
 * Shows asset download progress as a slider fraction and a percentage label that includes the
 * current file name; Start resets both to zero.
 */
using PririVia;
using UnityEngine;

public class UIResSyncViewManager : MonoBehaviour {

    public UISlider mSyncSlider;
    public UILabel mSyncLabel;
	
	void Start () 
    {
        SetSyncState(0, 0, string.Empty);
	
	}
	
	// Update is called once per frame
	void Update () 
    {
	
	}

    /// <summary>
    /// 设置进度
    /// </summary>
    public void SetSyncState(int curr, int all, string filename)
    {
        float tagCurrValue = curr;
        float tagAllValue = all;
        // A zero or negative total is treated as 1, so the division never divides by zero. For
        // example, 3 of 8 sets the slider to 0.375 and the label to "Load 37% asset: " plus the
        // file name, because the cast truncates.
        if(tagAllValue <= 0)
        {
            tagAllValue = 1.0f;
        }

        float tagLen = (tagCurrValue / tagAllValue);
        int tagCurrPecnet = (int)(tagCurrValue * 100.0f / tagAllValue);

        //设置
        if(mSyncSlider != null)
        {
            mSyncSlider.value = tagLen;
        }
        if(mSyncLabel != null)
        {
            mSyncLabel.text = "Load " + tagCurrPecnet.ToString() + "% asset: " + filename;
        }
    }
}

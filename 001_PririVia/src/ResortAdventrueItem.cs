/*
 * Lays out child stage objects at fixed local positions. Start fills a list of 40 positions.
 * Because of ExecuteInEditMode, Update also runs in the editor, so ticking ResortItemList makes
 * the next Update run SortItems once and clear the flag. SortItems finds children by the name
 * "UIStageObjectNN" and moves each match to the position with the same 1-based number.
 */
using UnityEngine;
using System.Collections.Generic;

[ExecuteInEditMode]
public class ResortAdventrueItem :MonoBehaviour
{
    /// <summary>
    /// A one-shot trigger: Update clears it right after sorting, so each tick sorts exactly once.
    /// </summary>
    public bool ResortItemList;

    /// <summary>
    /// Filled only in Start; if Start has not run, the list is empty and SortItems moves nothing.
    /// </summary>
    private List<Vector3> mStagePosList = new List<Vector3>();
	// Use this for initialization
	void Start ()
	{
	    // Entry k (0-based) is the position for the child numbered k+1; every entry uses z = -1.
	    mStagePosList.Add(new Vector3(-306.17f,87.18f,-1));
        mStagePosList.Add(new Vector3(-264.27f,-42.3f,-1));
        mStagePosList.Add(new Vector3(-198.4f,-155.3f,-1));
        mStagePosList.Add(new Vector3(-77.6f,-174.6f,-1));
        mStagePosList.Add(new Vector3(-49.4f,-41.6f,-1));
        mStagePosList.Add(new Vector3(21.9f,76.2f,-1));
        mStagePosList.Add(new Vector3(139.4f,166.5f,-1));
        mStagePosList.Add(new Vector3(286.8f,155.8f,-1));
        mStagePosList.Add(new Vector3(411.6f,60f,-1));
        mStagePosList.Add(new Vector3(79.3f,-99.9f,-1));
        mStagePosList.Add(new Vector3(216.3f,-131.7f,-1));
        mStagePosList.Add(new Vector3(353.7f,-75.2f,-1));//12
        mStagePosList.Add(new Vector3(491.9f,170.1f,-1));
        mStagePosList.Add(new Vector3(635f,184.5f,-1));
        mStagePosList.Add(new Vector3(753.4f,176.3f,-1));
        mStagePosList.Add(new Vector3(874.6f,109.3f,-1));
        mStagePosList.Add(new Vector3(773.4f,17.6f,-1));
        mStagePosList.Add(new Vector3(719.4f,-119.3f,-1));
        mStagePosList.Add(new Vector3(856.3f,-166.4f,-1));
        mStagePosList.Add(new Vector3(989.9f,-163.3f,-1));
        mStagePosList.Add(new Vector3(1003.8f,-45.8f,-1));
        mStagePosList.Add(new Vector3(1071.4f,108.8f,-1));
        mStagePosList.Add(new Vector3(1210.7f,39.2f,-1));
        mStagePosList.Add(new Vector3(1238f,-107.4f,-1));
        mStagePosList.Add(new Vector3(1382f,-161.7f,-1));
        mStagePosList.Add(new Vector3(1358.8f,17.5f,-1));
        mStagePosList.Add(new Vector3(1435.7f,168.9f,-1));
        mStagePosList.Add(new Vector3(1590.1f,156.2f,-1));
        mStagePosList.Add(new Vector3(1620f,30.9f,-1));
        mStagePosList.Add(new Vector3(1593f,-107.3f,-1));
        mStagePosList.Add(new Vector3(1765f,-93.1f,-1));
        mStagePosList.Add(new Vector3(1934.2f,-48f,-1));
        mStagePosList.Add(new Vector3(2107.2f,42.9f,-1));
        mStagePosList.Add(new Vector3(1873.8f,112.1f,-1));
        mStagePosList.Add(new Vector3(2004.5f,219f,-1));
        mStagePosList.Add(new Vector3(2223.3f,199.3f,-1));
        mStagePosList.Add(new Vector3(2362.1f,87.1875f,-1));
        mStagePosList.Add(new Vector3(2278.8f,-70.2f,-1));
        mStagePosList.Add(new Vector3(2107.7f,-115.9f,-1));
        mStagePosList.Add(new Vector3(1918.1f,-171.9f,-1));
	}
	
	// Update is called once per frame
	void Update () {
        // Checked every frame, but sorting happens only on the frame after the flag is set.
        if(ResortItemList)
        {
            SortItems();
            ResortItemList = false;
        }
	}
    #region stageresort
    private void SortItems()
    {
        // Dictionary.Add throws if two children share a name, which aborts the whole sort.
        Dictionary<string,Transform> tagDictionary = new Dictionary<string, Transform>();
        for (int i = 0; i < transform.childCount; ++i )
        {
            Transform child = transform.GetChild(i);
            tagDictionary.Add (child.name, child);
        }
        
        // The loop counts from 1 so i matches the child number; the position is read at index i-1.
        for(int i =1;i<=mStagePosList.Count;i++)
        {
            string tag = "UIStageObject" + i.ToString ();
            // Numbers below 10 are zero-padded to two digits: i=7 gives "UIStageObject07", while
            // i=12 gives "UIStageObject12".
            if(i<10)
            {
                tag = "UIStageObject0" + i.ToString ();
            }
            // Missing children are skipped, and children with other names are never moved.
            if(tagDictionary.ContainsKey (tag))
            {
                tagDictionary[tag].localPosition = mStagePosList[i - 1];
            }
        }
    } 
    #endregion
}

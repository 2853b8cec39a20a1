/*
 * One cell of a loop list showing a ship class entry. SetValue casts the item to ClassInfo and
 * assigns PClassInfo. That fills the level, the icon loaded through FireResMgr and UIManager,
 * quality-based frame and level-background sprites, and the captain and fleet markers. A null
 * value only hides the info node. SetSelectedState raises the info node by 10 units when the cell
 * is selected, and Awake starts it unselected.
 */
using UnityEngine;
using FireEngine;

public class UISkillClassItem : LoopListSetValue
{
    public UISkillClassItem()
    {
        
    }

    public GameObject ShipInfoNode;
    public GameObject FleetMarkNode;
    public UILabel FleetMarkLabel;
    public UILabel ShipLevel;
    public UISprite CaptainMark;
    public UITexture ShipIcon;
    public UISprite FrameSprite;
    public UISprite LevelBgSprite;

    ClassInfo mClassInfo;

    /// <summary>
    /// Indexed by quality minus one and kept in step with LevelBgNames; both have six entries,
    /// matching the clamp in PClassInfo.
    /// </summary>
    string[] IconFrameNames =
    {
        "HudPrizeFrameCommonSmall",
        "HudPrizeFrameUncommonSmall",
        "HudPrizeFrameRareSmall",
        "HudPrizeFrameEpicSmall",
        "HudPrizeFrameLegendarySmall",
        "HudPrizeFrameHeirloomSmall"
    };

    string[] LevelBgNames =
    {
        "HudPrizeFrameCommonLevel",
        "HudPrizeFrameUncommonLevel",
        "HudPrizeFrameRareLevel",
        "HudPrizeFrameEpicLevel",
        "HudPrizeFrameLegendaryLevel",
        "HudPrizeFrameHeirloomLevel"
    };

    /// <summary>
    /// Write-only. Only ShipInfoNode, ShipIcon and FrameSprite are null-checked; the level label,
    /// level background, captain mark and fleet node are used directly.
    /// </summary>
    public ClassInfo PClassInfo
    {
        set 
        {
            mClassInfo = value;
            if (mClassInfo != null)
            {
                if (ShipInfoNode != null)
                {
                    ShipInfoNode.SetActive(true);
                }

                ShipLevel.text = mClassInfo.mLevel.ToString();

                // An empty art name skips loading and leaves the texture unchanged.
                if (ShipIcon != null && mClassInfo.mArtName != string.Empty)
                {
                    string iconPath = FireResMgr.Sington().GetBundleFileFullPathByName(mClassInfo.mArtName);
                    UIManager.Instance.SetItemIcon(iconPath, ShipIcon, false);
                }

                if (FrameSprite != null)
                {
                    // Quality is treated as 1-based: quality 1 gives index 0, 3 gives 2, 0 or less
                    // clamps to 0, and 7 or more clamps to 5.
                    int index = (int)mClassInfo.mQuality - 1;
                    if (index < 0)
                    {
                        index = 0;
                    }
                    else if (index >= 6)
                    {
                        index = 5;
                    }
                    FrameSprite.spriteName = IconFrameNames[index];
                    // Set inside the FrameSprite check, so it always shares the frame's index.
                    LevelBgSprite.spriteName = LevelBgNames[index];
                }

                if (mClassInfo.mIsCaptain)
                {
                    CaptainMark.gameObject.SetActive(true);
                }
                else
                {
                    CaptainMark.gameObject.SetActive(false);
                }

                if (mClassInfo.mInFleet)
                {
                    FleetMarkNode.gameObject.SetActive(true);                    
                }
                else
                {
                    FleetMarkNode.gameObject.SetActive(false);                    
                }

            }
            else
            {
                // A null value hides the whole info node and leaves the other fields as they were.
                if (ShipInfoNode != null)
                {
                    ShipInfoNode.SetActive(false);
                }
            }
        }
    }
	// Use this for initialization
	void Awake () 
    {
        // Puts the info node at its unselected position (0,0,0) when the component wakes.
        SetSelectedState(false);
	}
	
    public void SetSelectedState(bool state)
    {
        if (state)
        {
            // Selecting lifts the node 10 units on local Y, and deselecting returns it to the
            // origin.
            ShipInfoNode.transform.localPosition = new Vector3(0, 10, 0);
        }
        else
        {
            ShipInfoNode.transform.localPosition = new Vector3(0, 0, 0);
        }
    }

    public override void SetValue(System.Object o)
    {
        PClassInfo = (ClassInfo)o;
    }
}

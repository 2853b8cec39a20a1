/*
 * Renders one fleet inventory row. Awake finds the child labels and textures by name. SetValue,
 * the override of the base class hook, casts the row object and assigns it to Info. Info's setter
 * fetches the ship from ShipModel by the item's ID, then writes the name, level, attack and HP,
 * and loads the frame, class icon and portrait textures through FireResMgr paths. Awake must have
 * run before SetValue, because the setter writes through the cached widget fields.
 */
using FireEngine;
using FireGui;
using PririVia;
using UnityEngine;

public class FleetInventoryItem : LoopListSetValue
{
    public FleetInventoryItemInfo Info
    {
        set
        {
            // The property has only a setter, so mInfo is only read right here. If mShipItem is
            // null, every widget keeps whatever the previous row left on it.
            this.mInfo = value;
            // display name, stats, frame and icons
            if (mInfo.mShipItem != null)
            {
                // The lines that follow read ship without a null check.
                var ship = ShipModel.Sington().GetShipById(mInfo.mShipItem.mID);
                this.mName.text = ship.GetName();
                this.mClassLevel.text = ship.Level.ToString();
                this.mAtkVal.text = ship.Attack.ToString();
                this.mHpVal.text = ship.Hp.ToString();

                // border
                string border = string.Empty;
                // Quality chooses both the frame texture name and the name colour. For example,
                // quality 4 gives the Rare frame with blue text, and any value other than 3, 4, 5
                // or 6 falls to the Normal frame with white text.
                if (ship.ShipQuality == 4)
                {
                    border = "HudMediumImageFrameRare";
                    this.mName.color = Color.blue;
                }
                else if (ship.ShipQuality ==3)
                {
                    border = "HudMediumImageFrameUncommon";
                    this.mName.color = Color.green;
                }
                else if (ship.ShipQuality ==6)
                {
                    border = "HudMediumImageFrameHeirloom";
                    this.mName.color = Color.yellow;
                }
                else if (ship.ShipQuality ==5)
                {
                    border = "HudMediumImageFrameEpic";
                    this.mName.color = Color.red;
                }
                else
                {
                    border = "HudMediumImageFrameNormal";
                    this.mName.color = Color.white;
                }

                // The frame name is turned into a bundle path before SetItemIcon loads it into
                // mBorder.
                border = FireResMgr.Sington().GetBundleFileFullPathByName(border);
                UIManager.Instance.SetItemIcon(border, mBorder, false);

                // The class icon name is built from the ship's TID. For example, TID 2 gives
                // "IconClass2Active", which is then resolved to a bundle path like the frame.
                string cIcon = "IconClass" + ship.GetTID().ToString() + "Active";
                cIcon = FireResMgr.Sington().GetBundleFileFullPathByName(cIcon);
                UIManager.Instance.SetItemIcon(cIcon, this.mClassIcon, false);


                // The portrait is resolved from the ship's asset id rather than from a name.
                string icon = FireResMgr.Sington().GetBundleFileFullPathFromAssetId(ship.Icon);
                UIManager.Instance.SetItemIcon(icon, this.mImg, false);
            }
        }
    }

    void Awake()
    {
        mName = FireGui.FireFrame.FindUIComponetByName<UILabel>(this.gameObject,"Name");
        mClassLevel = FireGui.FireFrame.FindUIComponetByName<UILabel>(this.gameObject, "Class1Val");
        mAtkVal = FireGui.FireFrame.FindUIComponetByName<UILabel>(this.gameObject, "AttackVal");
        mHpVal = FireGui.FireFrame.FindUIComponetByName<UILabel>(this.gameObject, "HPVal");
        mBorder = FireGui.FireFrame.FindUIComponetByName<UITexture>(this.gameObject, "Border");
        mClassIcon = FireGui.FireFrame.FindUIComponetByName<UITexture>(this.gameObject, "Class1Icon");
        mImg = FireGui.FireFrame.FindUIComponetByName<UITexture>(this.gameObject, "Img");

    }

	// Use this for initialization
	void Start ()
	{

	}
	
	// Update is called once per frame
	void Update ()
	{

	}

    /// <summary>
    /// A non-null object of another type throws InvalidCastException at the cast. A null passes the
    /// cast, but then Info's setter throws when it reads mInfo.mShipItem.
    /// </summary>
    public override void SetValue(object o)
    {
        this.Info = (FleetInventoryItemInfo)o;
    }
    
    UILabel mName = null;
    UILabel mClassLevel = null;
    UILabel mAtkVal = null;
    UILabel mHpVal = null;
    UITexture mBorder = null;
    UITexture mClassIcon = null;
    UITexture mImg = null;
    FleetInventoryItemInfo mInfo = null;
}

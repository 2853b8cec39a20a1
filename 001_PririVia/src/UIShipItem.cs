/*
 * Displays one ship entry in a looping list. SetValue casts the supplied object to ShipInfo and
 * assigns PShipInfo, whose setter shows a player icon only for entries of type SET and always
 * loads the ship icon from Resources by ship class.
 */
using UnityEngine;

public class UIShipItem : LoopListSetValue
{
	public UITexture mPlayerIconTexture;//角色头像
	
	public UITexture mShipIconTexture;//船舰图标

	// 数据
	private ShipInfo mShipInfo;
	public ShipInfo PShipInfo { 
		get 
		{
			return mShipInfo;
		} 
		set 
		{
			mShipInfo = value;

			
			// Only the exact string SET shows the player icon, loaded from ROLE_ICON_PATH plus the
			// player class id; any other type hides it.
			if(mShipInfo.mType == "SET")
			{
                if (mPlayerIconTexture != null)
				{
					mPlayerIconTexture.gameObject.SetActive(true);
				}

                if (mPlayerIconTexture != null)
				{
                    Texture _Texture = Resources.Load( ResourcePath.ROLE_ICON_PATH + mShipInfo.mPlayerClassId.ToString() ) as Texture;
					mPlayerIconTexture.mainTexture = _Texture;
                    mPlayerIconTexture.enabled = true;
				}
			}
			else
			{
				if (mPlayerIconTexture != null)
				{
					mPlayerIconTexture.gameObject.SetActive(false);
				}
			}

			if (mShipIconTexture != null)
			{
                Texture _Texture = Resources.Load( ResourcePath.SHIP_ICON_PATH + mShipInfo.mShipShipClass.ToString() ) as Texture;
                mShipIconTexture.mainTexture = _Texture;
				mShipIconTexture.enabled = true;
			}
		}
	}

	// Use this for initialization
	void Start () {
	
	}

	public override void SetValue(object o)
	{
		// A non-ShipInfo argument throws InvalidCastException here; a null argument passes the
		// cast but fails when the setter reads mType.
		PShipInfo = (ShipInfo)o;
	}
}

/*
 * One row in the guild loop list. SetValue casts the item to GuildObject and assigns PGuildObject,
 * which writes the index, a coloured member count and the name into the row labels. Start
 * localizes the details button text.
 */
using UnityEngine;
using PririVia;

public class UIGuildObject : LoopListSetValue {
	
	public UILabel mGuildIndexLabel;
	public UILabel mMemberNumberLabel;	
	public UILabel mNameLabel;	
	public UILabel mEnterToSeeDetailsButtonLabel;
	
	private GuildObject mGuildObject = null;

	// Use this for initialization
	void Start () {
		if(mEnterToSeeDetailsButtonLabel != null)
		{
			string tagButton = StringManager.Sington().GetString("UI_GUILD_JOIN_GUILD_ENTER_TO_SEE_DETAILS_NAME");
			mEnterToSeeDetailsButtonLabel.text = tagButton;	
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}	
	
	public GuildObject PGuildObject
	{
		get{ return mGuildObject; }
		set
		{
			mGuildObject = value;
			
			// A null value leaves the labels showing the previous guild.
			if(mGuildObject != null)
			{
				if(mGuildIndexLabel != null)
				{
					mGuildIndexLabel.text = mGuildObject.mIndex.ToString();
				}
				
				if(mMemberNumberLabel != null)
				{
					// NGUI colour codes show the current count in red and the slash and top count
					// in white; e.g. 12 and 30 give "[FF0000]12[FFFFFF]/30".
					mMemberNumberLabel.text = "[FF0000]" + mGuildObject.mMember.ToString() 
						+ "[FFFFFF]/" + mGuildObject.mTopMember.ToString();
				}
				
				if(mNameLabel != null)
				{
					mNameLabel.text = mGuildObject.mName;
				}
				
			}
		}		
	}
	
	public override void SetValue (System.Object o)
	{
		// The cast throws if o is not a GuildObject; null passes through.
		PGuildObject = (GuildObject)o;
	}		
	
}

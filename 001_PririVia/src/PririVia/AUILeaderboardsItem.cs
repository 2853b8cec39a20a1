/*
 * Fills one row of a leaderboard with a player's name, score, rank, portrait and rank background.
 * The row object holds four alternative layouts: my Facebook entry, my own position, a Facebook
 * friend and a plain friend. InitView wraps each layout's controls once, and SetPlayData picks one
 * layout to show and writes the player's values into it. InitView has to have built the wrappers
 * before SetPlayData is called; otherwise every field is null and the null checks skip every
 * update.
 */
using UnityEngine;
using FireGui;
using FireEngine;
namespace PririVia
{
	public class AUILeaderboardsItem:AUIPostGameBase
	{
		/// <summary>
		/// Controls for the my-Facebook layout. The window field is the layout's root, whose
		/// Visible flag SetPlayData toggles, and the three groups below repeat the same six
		/// controls for the other layouts.
		/// </summary>
		FireWindow          mMyFacebookPostiion;		
		FireImage           mMyFaceBookRBg;
		FireLabel           mMyFacebookFiendNameLabel;
		FireLabel           mMyFacebookScoreLabel;
		FireLabel           mMyFacebookRankLabel;
		FireTexture         mMyFacebookHeadIcon;
		
		FireWindow          mMyPosition;
		FireImage           mMyPostionRBg;
		FireLabel           mMyPosFriendNameLabel;
		FireLabel           mMyPosScoreLabel;
		FireLabel           mMyPosRankLabel;
		FireTexture         mMyPosHeadIcon;
				
		FireWindow          mFacebookFriendPosition;
		FireImage           mFaceBookRBg;
		FireLabel           mFacebookFiendNameLabel;
		FireLabel           mFacebookScoreLabel;
		FireLabel           mFacebookRankLabel;
		FireTexture         mFacebookHeadIcon;
		
		FireWindow          mFriendPosition;
		FireImage           mFriendRBg;
		FireLabel           mFriendFriendNameLabel;
		FireLabel           mFriendPosScoreLabel;
		FireLabel           mFriendRankLabel;
		FireTexture         mFriendHeadIcon;
		
		
		PlayerData          mPlayData;
		public AUILeaderboardsItem() 
		{
			Initialization ();
		}
		public AUILeaderboardsItem(PostGameType type, string name, AUIHandler handle, GameObject obj) :base(type,name,handle,obj)
		{
		}	
		
		/// <summary>
		/// Nulls the window, label and portrait fields. The four rank background image fields are
		/// not listed and keep their default null.
		/// </summary>
		void Initialization ()
		{
			mMyFacebookPostiion             = null;		
			mMyFacebookFiendNameLabel       = null;
			mMyFacebookScoreLabel           = null;
			mMyFacebookRankLabel            = null;
			mMyFacebookHeadIcon             = null;
			mMyPosition                     = null;
			mMyPosFriendNameLabel           = null;
			mMyPosScoreLabel                = null;
			mMyPosRankLabel                 = null;
			mMyPosHeadIcon                  = null;
			mFacebookFriendPosition         = null;
			mFacebookRankLabel              = null;
			mFacebookScoreLabel             = null;
			mFacebookFiendNameLabel         = null;
			mFacebookHeadIcon               = null;
			mFriendPosition                 = null;
			mFriendPosScoreLabel            = null;
			mFriendRankLabel                = null;
			mFriendFriendNameLabel          = null;
			mFriendHeadIcon                 = null;
		}
		
		/// <summary>
		/// Each layout's root is found by name, then its children are looked up by the same child
		/// names under that root, so the four layouts share one child naming scheme. A child that
		/// is not found leaves its field null, and SetPlayData then skips that control.
		/// </summary>
		protected override void InitView ()
		{
			GameObject tmpCurrentobj = GetCtrl ("MyFacebookPosition");
			if (tmpCurrentobj != null) {
				mMyFacebookPostiion = new FireGui.FireWindow (tmpCurrentobj);
			}
			
			GameObject tmpFriendObj = GetCtrl (tmpCurrentobj, "RankBGIcon");
			if (tmpFriendObj != null) {
			}
			
			tmpFriendObj = GetCtrl (tmpCurrentobj, "RankBG");
			if (tmpFriendObj != null) {
				mMyFaceBookRBg = new FireGui.FireImage (tmpFriendObj);
			}
			
			tmpFriendObj = GetCtrl (tmpCurrentobj, "FriendNameLabel");
			if (tmpFriendObj != null) {
				mMyFacebookFiendNameLabel = new FireGui.FireLabel (tmpFriendObj);
			}
			
			tmpFriendObj = GetCtrl (tmpCurrentobj, "ScoreLabel");
			if (tmpFriendObj != null) {
				mMyFacebookScoreLabel = new FireGui.FireLabel (tmpFriendObj);
			}
			
			tmpFriendObj = GetCtrl (tmpCurrentobj, "RankLabel");
			if (tmpFriendObj != null) {
				mMyFacebookRankLabel = new FireGui.FireLabel (tmpFriendObj);
			}
			
			tmpFriendObj = GetCtrl (tmpCurrentobj, "FriendCharacterPortait");
			if (tmpFriendObj != null) {
				mMyFacebookHeadIcon = new FireGui.FireTexture (tmpFriendObj);
			}
			
			tmpCurrentobj = GetCtrl ("MyPosition");
			if (tmpCurrentobj != null) {
				mMyPosition = new FireGui.FireWindow (tmpCurrentobj);
			}
			
			tmpFriendObj = GetCtrl (tmpCurrentobj, "RankBG");
			if (tmpFriendObj != null) {
				mMyPostionRBg = new FireGui.FireImage (tmpFriendObj);
			}
			
			tmpFriendObj = GetCtrl (tmpCurrentobj, "FriendNameLabel");
			if (tmpFriendObj != null) {
				mMyPosFriendNameLabel = new FireGui.FireLabel (tmpFriendObj);
			}
			
			tmpFriendObj = GetCtrl (tmpCurrentobj, "ScoreLabel");
			if (tmpFriendObj != null) {
				mMyPosScoreLabel = new FireGui.FireLabel (tmpFriendObj);
			}
			
			tmpFriendObj = GetCtrl (tmpCurrentobj, "RankLabel");
			if (tmpFriendObj != null) {
				mMyPosRankLabel = new FireGui.FireLabel (tmpFriendObj);
			}
			
			tmpFriendObj = GetCtrl (tmpCurrentobj, "FriendCharacterPortait");
			if (tmpFriendObj != null) {
				mMyPosHeadIcon = new FireGui.FireTexture (tmpFriendObj);
			}
			
			tmpCurrentobj = GetCtrl ("FacebookFriendPosition");
			if (tmpCurrentobj != null) {
				mFacebookFriendPosition = new FireGui.FireWindow (tmpCurrentobj);
			}
			
			tmpFriendObj = GetCtrl (tmpCurrentobj, "RankBG");
			if (tmpFriendObj != null) {
				mFaceBookRBg = new FireGui.FireImage (tmpFriendObj);
			}
			
			tmpFriendObj = GetCtrl (tmpCurrentobj, "RankBGIcon");
			if (tmpFriendObj != null) {
			}
			
			tmpFriendObj = GetCtrl (tmpCurrentobj, "FriendNameLabel");
			if (tmpFriendObj != null) {
				mFacebookFiendNameLabel = new FireGui.FireLabel (tmpFriendObj);
			}
			
			tmpFriendObj = GetCtrl (tmpCurrentobj, "ScoreLabel");
			if (tmpFriendObj != null) {
				mFacebookScoreLabel = new FireGui.FireLabel (tmpFriendObj);
			}
			
			tmpFriendObj = GetCtrl (tmpCurrentobj, "RankLabel");
			if (tmpFriendObj != null) {
				mFacebookRankLabel = new FireGui.FireLabel (tmpFriendObj);
			}
			
			tmpFriendObj = GetCtrl (tmpCurrentobj, "FriendCharacterPortait");
			if (tmpFriendObj != null) {
				mFacebookHeadIcon = new FireGui.FireTexture (tmpFriendObj);
			}
			
			tmpCurrentobj = GetCtrl ("FriendPosition");
			if (tmpCurrentobj != null) {
				mFriendPosition = new FireGui.FireWindow (tmpCurrentobj);
			}
			
			tmpFriendObj = GetCtrl (tmpCurrentobj, "RankBG");
			if (tmpFriendObj != null) {
				mFriendRBg = new FireGui.FireImage (tmpFriendObj);
			}
			
			tmpFriendObj = GetCtrl (tmpCurrentobj, "FriendNameLabel");
			if (tmpFriendObj != null) {
				mFriendFriendNameLabel = new FireGui.FireLabel (tmpFriendObj);
			}
			
			tmpFriendObj = GetCtrl (tmpCurrentobj, "ScoreLabel");
			if (tmpFriendObj != null) {
				mFriendPosScoreLabel = new FireGui.FireLabel (tmpFriendObj);
			}
			
			tmpFriendObj = GetCtrl (tmpCurrentobj, "RankLabel");
			if (tmpFriendObj != null) {
				mFriendRankLabel = new FireGui.FireLabel (tmpFriendObj);
			}
			
			tmpFriendObj = GetCtrl (tmpCurrentobj, "FriendCharacterPortait");
			if (tmpFriendObj != null) {
				mFriendHeadIcon = new FireGui.FireTexture (tmpFriendObj);
			}
		}
		
		/// <summary>
		/// A row for the local user (bUser) always uses the my-position layout. For anyone else,
		/// the layout value is the sum of the type field of every network binding on data.friend,
		/// cast to LEADEBOARDSTYPE; with no friend object the sum stays 0. Because the types are
		/// added, a friend with two bindings gets a different value than either binding alone would
		/// give.
		/// </summary>
		public void SetPlayData(PlayerData data)
		{
			if(data.bUser)
			{
				SetPlayData(data,LEADEBOARDSTYPE.LEADEBOARD_MYPOSITION);
			}
			else
			{
				uint type = 0;
				int count = data.friend != null ? data.friend.network_bindings.Count : 0;
				for(int i =0;i< count;++i)
				{
					type += data.friend.network_bindings[i].type;
				}
				if(data.friend != null)
				{
					count = data.friend.network_bindings.Count;
					string name = string.Empty;
					for(int i =0;i< count;++i)
					{
						// The first binding whose type is 2 or 3 supplies the display name; the
						// break ignores any later match.
						if(data.friend.network_bindings[i].type == 2 || data.friend.network_bindings[i].type == 3)
						{
							name = data.friend.network_bindings[i].name;
							break;
						}
					}
					// Only a non-empty name replaces data.mUserName, after FormatFacebookName with
					// a length argument of 13. The new name is written into data before data is
					// passed on to the layout code.
					if(string.IsNullOrEmpty(name) == false)
					{
						name = FriendModel.Sington().FormatFacebookName(name,13);
						data.mUserName = name;
					}
				}
				SetPlayData(data,(LEADEBOARDSTYPE)type);
			}
		}
		
		
		/// <summary>
		/// Hides all four layouts first so that only one is visible after the call, then fills the
		/// layout that matches type. Any value other than the three named types falls through to
		/// the plain friend layout.
		/// </summary>
		void SetPlayData(PlayerData data,LEADEBOARDSTYPE type)
		{
			if(mMyFacebookPostiion != null)
				mMyFacebookPostiion.Visible = false;
			if(mMyPosition != null)
				mMyPosition.Visible = false;
			if(mFacebookFriendPosition != null)
				mFacebookFriendPosition.Visible = false;
			if(mFriendPosition != null)
				mFriendPosition.Visible = false;
			
			FireImage bg = null;
			
			if(type == LEADEBOARDSTYPE.LEADEBOARD_MYFACEBOOK)
			{
				if(mMyFaceBookRBg != null)
				{
					bg = mMyFaceBookRBg;
				}
				if(mMyFacebookPostiion != null)
					mMyFacebookPostiion.Visible = true;
				if(mMyFacebookFiendNameLabel != null)
				{
					mMyFacebookFiendNameLabel.SetText(data.mUserName);
				}
				if(mMyFacebookScoreLabel != null)
				{
					mMyFacebookScoreLabel.SetText(data.mScore.ToString());
				}
				if(mMyFacebookRankLabel != null)
				{
					mMyFacebookRankLabel.SetText(data.mIndex.ToString());
				}
				if(mMyFacebookHeadIcon != null)
				{
					// The portrait's captain icon asset id is resolved to a bundle file path,
					// which UIManager then sets on the texture control's textures.
					string iconPath = FireResMgr.Sington().GetBundleFileFullPathFromAssetId( data.GetCaptainIcon() );
					UIManager.Instance.SetItemIcon(iconPath, mMyFacebookHeadIcon.Textures, false);
				}
			}
			else if(type == LEADEBOARDSTYPE.LEADEBOARD_MYPOSITION)
			{
				if(mMyPostionRBg != null)
				{
					bg = mMyPostionRBg;
				}
				if(mMyPosition != null)
					mMyPosition.Visible = true;
				if(mMyPosFriendNameLabel != null)
				{
					mMyPosFriendNameLabel.SetText(data.mUserName);
				}
				if(mMyPosScoreLabel != null)
				{
					mMyPosScoreLabel.SetText(data.mScore.ToString());
				}
				if(mMyPosRankLabel != null)
				{
					mMyPosRankLabel.SetText(data.mIndex.ToString());
				}
				if(mMyPosHeadIcon != null)
				{
                    string iconPath = FireResMgr.Sington().GetBundleFileFullPathFromAssetId( data.GetCaptainIcon() );
                    UIManager.Instance.SetItemIcon(iconPath, mMyPosHeadIcon.Textures, false);
				}
			}
			else if(type == LEADEBOARDSTYPE.LEADEBOARD_FACEBOOKFRIEND)
			{
				if(mFaceBookRBg != null)
				{
					bg = mFaceBookRBg;
				}
				if(mFacebookFriendPosition != null)
					mFacebookFriendPosition.Visible = true;
				if(mFacebookFiendNameLabel != null)
				{
					mFacebookFiendNameLabel.SetText(data.mUserName);
				}
				if(mFacebookScoreLabel != null)
				{
					mFacebookScoreLabel.SetText(data.mScore.ToString());
				}
				if(mFacebookRankLabel != null)
				{
					mFacebookRankLabel.SetText(data.mIndex.ToString());
				}
				if(mFacebookHeadIcon != null)
				{
                    string iconPath = FireResMgr.Sington().GetBundleFileFullPathFromAssetId( data.GetCaptainIcon() );
                    UIManager.Instance.SetItemIcon(iconPath, mFacebookHeadIcon.Textures, false);
				}
			}
			else
			{
				if(mFriendPosition != null)
					mFriendPosition.Visible = true;
				if(mFriendRBg != null)
				{
					bg = mFriendRBg;
				}
				if(mFriendFriendNameLabel != null)
				{
					mFriendFriendNameLabel.SetText(data.mUserName);
				}
				if(mFriendPosScoreLabel != null)
				{
					mFriendPosScoreLabel.SetText(data.mScore.ToString());
				}
				if(mFriendRankLabel != null)
				{
					mFriendRankLabel.SetText(data.mIndex.ToString());
				}
				if(mFriendHeadIcon != null)
				{
                    string iconPath = FireResMgr.Sington().GetBundleFileFullPathFromAssetId( data.GetCaptainIcon() );
                    UIManager.Instance.SetItemIcon(iconPath, mFriendHeadIcon.Textures, false);
				}
			}
			// Rank backgrounds exist for ranks 1 to 4. mIndex - 1 is clamped to 0..3, so mIndex 3
			// gives BG03, mIndex 0 gives -1 clamped to 0 (BG01), and mIndex 9 gives 8 clamped to 3
			// (BG04).
			if(bg != null)
			{
				string[] bgs = new string[]{"HudLeaderboardRankBG01","HudLeaderboardRankBG02","HudLeaderboardRankBG03","HudLeaderboardRankBG04"};
				int index = data.mIndex - 1;
				index = Mathf.Max(0,index);
				index = Mathf.Min(3,index);
				bg.SetImage(bgs[index]);
			}
		}
	}
}

/*
 * Singleton component that wraps Unity's Social API, backed by Google Play Games, for sign-in,
 * friends, achievements and leaderboards, and that drives Google in-app billing for market
 * purchases. LoadUser signs in, and on Android a success stores the Google account data, starts
 * billing and hooks the billing event handlers. A purchase starts in BuyMarketItem, which keeps
 * the server's item and order id. A successful purchase triggers an inventory query, the query
 * consumes the owned products, and each consumed purchase's receipt goes to the server. Every
 * failure path ends in BuyProductFailed, and both BuyProductFailed and
 * SuccessfullyCheckMarketOrder clear the pending item and payload.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using PririVia;
using FireGui;
using FireEngine;
using GooglePlayGames;

public class GameCenterManager : MonoBehaviour
{
	public DataReturnBoolCallback _GameCetnerLoadCallback;
	public DataReturnVoidCallback _GameCenterLocadSuccessCallback;
	public DataReturnVoidCallback _GameCenterLocadFailCallback;

	/// <summary>
	/// Server order id, as text, of the Google purchase in progress; empty when no purchase is
	/// pending, which BuyProductFailed uses to decide whether to report.
	/// </summary>
	private string mProductDeveloperPayload = string.Empty;
	/// <summary>
	/// Set and cleared by the billing supported and not-supported events; BuyMarketItem starts a
	/// Google purchase only while it is true.
	/// </summary>
	private bool mBillingReady = false;
	private pxprotocol.Server.BuyMarketItem mBuyMarketItem = null;

	private static GameCenterManager mInstance = null;

	/// <summary>
	/// Creates the component lazily on the object from Util.GetSingleton, so later calls reuse the
	/// first instance.
	/// </summary>
	public static GameCenterManager Sington()
	{
		if (mInstance == null)
		{
			GameObject go = Util.GetSingleton("GameCenterManager");

			mInstance = go.AddComponent<GameCenterManager>();
		}

		return mInstance;
	}

	public static bool IsLoginByGoogleAccount()
	{
		// True only when Play Games is signed in and the configured server type is the AWS one;
		// either alone gives false.
		return PlayGamesPlatform.Instance.IsAuthenticated() && (FireSysConf.serverType == FireEngine.CONNECTTYPE.CONNECTTYPE_AWSSERVER);
	}

	// Use this for initialization
	void Start () {
	}
	
	public void LoadUser()
	{
		// Completion arrives asynchronously in HandleAuthenticated.
		Social.localUser.Authenticate(HandleAuthenticated);
	}
	// Callback function for bool authenticate (bool success)
	private void HandleAuthenticated(bool success)
	{
		// handle success or failure
		if (Application.platform == RuntimePlatform.Android) {
			// Looked up before the branch so both the success and failure paths can notify the
			// login screen, if it is open.
			UILoginHandler loginHandler = GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UILogin) as UILoginHandler;
			if (success && (PlayGamesPlatform.Instance.IsAuthenticated ())) {
				Game.Sington().googleEmail = PlayGamesPlatform.Instance.GetUserEmail ();
				Game.Sington ().googleUserID = PlayGamesPlatform.Instance.GetUserId ();
				Game.Sington().googleAccessToken = PlayGamesPlatform.Instance.GetAccessToken ();

				// Initiate the Market object
				string key = "YOUR_GOOGLE_PLAY_LICENSE_KEY";
				GoogleIAB.init(key);
		
				// Listen for IAB updates
				GoogleIABManager.billingSupportedEvent += billingSupportedEvent;
				GoogleIABManager.billingNotSupportedEvent += billingNotSupportedEvent;

				GoogleIABManager.queryInventorySucceededEvent += queryInventorySucceededEvent;
				GoogleIABManager.queryInventoryFailedEvent += queryInventoryFailedEvent;
		
				GoogleIABManager.purchaseCompleteAwaitingVerificationEvent += purchaseCompleteAwaitingVerificationEvent;
				GoogleIABManager.purchaseSucceededEvent += purchaseSucceededEvent;
				GoogleIABManager.purchaseFailedEvent += purchaseFailedEvent;
		
				GoogleIABManager.consumePurchaseSucceededEvent += consumePurchaseSucceededEvent;
				GoogleIABManager.consumePurchaseFailedEvent += consumePurchaseFailedEvent;

				if (loginHandler != null) {
					loginHandler.OnLoginGoogleSuccessfully ();
				}
			} else {
				if (loginHandler != null) {
					loginHandler.OnLoginGoogleFailed ();
				}
			}
		}
	}

	List<IUserProfile> mFriends = new List<IUserProfile>();
	DataReturnObjectListCallback _tempFriendsObjectListCallBack = null;

	public List<IUserProfile> Friends
	{
		get{ return mFriends; }
	}

	public void LoadUserCenterFriends(DataReturnObjectListCallback objectListCallBack)
	{
		// Only one pending callback is kept, so a second request before the first completes
		// replaces the first caller's callback.
		_tempFriendsObjectListCallBack = objectListCallBack;
		Social.localUser.LoadFriends(HandleFriendsLoaded);
	}

	void HandleFriendsLoaded(bool success)
	{
		// Cleared before filling, so a failed load leaves Friends empty and the callback gets an
		// empty list rather than stale data.
		mFriends.Clear();

		// A separate object list is built because the callback type takes objects, while mFriends
		// keeps the typed profiles.
		List<object> tempValue = new List<object>();

		if (success) {
			foreach(IUserProfile profile in Social.localUser.friends)
			{
				mFriends.Add(profile);
				tempValue.Add(profile);
			}
		}

		if (_tempFriendsObjectListCallBack != null) {
			_tempFriendsObjectListCallBack(tempValue);
		}
	}

	List<IAchievement> mAchievements = new List<IAchievement>();
	DataReturnObjectListCallback _tempAchievementsCallBack = null;

	public List<IAchievement> Achievements
	{
		get{ return mAchievements; }
	}

	public void LoadUserCenterAchievements(DataReturnObjectListCallback objectListCallBack)
	{
		_tempAchievementsCallBack = objectListCallBack;
		Social.LoadAchievements(HandleAchievementsLoaded);
	}

	void HandleAchievementsLoaded(IAchievement[] achievements)
	{
		// Same pattern as the friends load: the cached list is refilled in place, so references
		// from the Achievements getter see the new contents.
		mAchievements.Clear();
		
		List<object> tempValue = new List<object>();

		foreach(IAchievement achievement in achievements)
		{
			mAchievements.Add(achievement);

			tempValue.Add(achievement);
		}

		if (_tempAchievementsCallBack != null) {
			_tempAchievementsCallBack(tempValue);
		}
	}

	List<IAchievementDescription> mAchievementDescriptions = new List<IAchievementDescription>();
	DataReturnObjectListCallback _tempAchievementDescriptionsCallBack = null;

	public List<IAchievementDescription> AchievementDescriptions
	{
		get{ return mAchievementDescriptions; }
	}

	public void LoadUserCenterAchievementDescriptions(DataReturnObjectListCallback objectListCallBack)
	{
		_tempAchievementDescriptionsCallBack = objectListCallBack;
		Social.LoadAchievementDescriptions(HandleAchievementDescriptionsLoaded);
	}

	void HandleAchievementDescriptionsLoaded(IAchievementDescription[] achievementDescriptions)
	{
		// Mirrors HandleAchievementsLoaded for achievement descriptions, with its own pending
		// callback field.
		mAchievementDescriptions.Clear();
		
		List<object> tempValue = new List<object>();

		foreach(IAchievementDescription achievementDescription in achievementDescriptions)
		{
			mAchievementDescriptions.Add(achievementDescription);

			tempValue.Add(achievementDescription);
		}

		if (_tempAchievementDescriptionsCallBack != null) {
			_tempAchievementDescriptionsCallBack(tempValue);
		}
	}

	public void ReportProgress(string achievementId, double progress)
	{
		// Calls are skipped silently when signed out, and the result handler ignores the outcome,
		// so callers get no feedback either way.
		if (Social.localUser.authenticated) {
			Social.ReportProgress(achievementId, progress, HandleProgressReported);
		}
	}
	// Callback function for bool ReportProgress (bool success)
	private void HandleProgressReported(bool success)
	{
	}
	public void ShowAchievements()
	{
		if (Social.localUser.authenticated) {
			Social.ShowAchievementsUI();
		}
	}

	public void ReportScore(string leaderboardId, long score)
	{
		if (Social.localUser.authenticated) {
			Social.ReportScore(score, leaderboardId, HandleScoreReported);
		}
	}
	// Callback function for bool ReportScore (bool success)
	private void HandleScoreReported(bool success)
	{
	}
	public void ShowLeaderboard()
	{
		if (Social.localUser.authenticated) {
			Social.ShowLeaderboardUI();
		}
	}

	private void billingSupportedEvent() {
		mBillingReady = true;
	}
	
	private void billingNotSupportedEvent( string error ) {
		mBillingReady = false;
	}
	
	private void queryInventorySucceededEvent( List<GooglePurchase> purchases, List<GoogleSkuInfo> skus )
	{
		Log.WriteToFilePersistent(string.Format( "queryInventorySucceededEvent. total purchases: {0}, total skus: {1}", purchases.Count, skus.Count ));
		string[] productIds = null;
		// The array exists only when there are purchases; with zero purchases the loop below does
		// not run, so the null array is never indexed.
		if (purchases.Count > 0) {
			productIds = new string[purchases.Count];
		}
		for (int i = 0; i < purchases.Count; i++) {
			Log.WriteToFilePersistent(i + ":" + purchases[i].ToString());
			// For example, two owned purchases fill a two-slot array and both are consumed in one
			// call, including any left over from earlier sessions, not just the current buy.
			productIds[i] = purchases[i].productId;
		}
		
		if (purchases.Count > 0) {
			GoogleIAB.consumeProducts(productIds);
		}

		// List the items in the store
		for( int i = 0; i < skus.Count; i++ ) {
			Log.WriteToFilePersistent(i + ":" + skus[i].ToString());
		}
	}
	
	private void queryInventoryFailedEvent( string error ) {
		Log.WriteToFilePersistent( "queryInventoryFailedEvent: " + error );

		// An inventory failure aborts the pending purchase the same way a purchase failure does.
		BuyProductFailed();
	}
	
	private void purchaseCompleteAwaitingVerificationEvent( string purchaseData, string signature )
	{
		Log.WriteToFilePersistent( "purchaseCompleteAwaitingVerificationEvent. purchaseData: " + purchaseData + ", signature: " + signature );
	}
	
	private void purchaseSucceededEvent(GooglePurchase purchase) 
	{
		Log.WriteToFilePersistent( "purchaseSucceededEvent: " + purchase );
		
		string[] productIds = new string[1];
		productIds[0] = purchase.productId;
		
		// Queries inventory for the bought product, so queryInventorySucceededEvent sees it as
		// owned and consumes it.
		GoogleIAB.queryInventory( productIds );
	}
	
	private void purchaseFailedEvent( string error, int response ) {
		Log.WriteToFilePersistent( "purchaseFailedEvent: " + error + ", response: " + response );

		BuyProductFailed();
	}

	private void consumePurchaseSucceededEvent(GooglePurchase purchase) {
		Log.WriteToFilePersistent( "consumePurchaseSucceededEvent: " + purchase );

		// After a consume, the receipt, its signature and the developer payload, which is the
		// server order id, go to the server for verification.
		CSShopMsgHelper.Sington ().SendCheckMarketOrder (purchase.originalJson, purchase.signature, purchase.developerPayload);
	}

	private void consumePurchaseFailedEvent(string error) {
		Log.WriteToFilePersistent( "consumePurchaseFailedEvent: " + error );

		BuyProductFailed();
	}

	public void BuyProductFailed() {
		// Reports only when a Google purchase was started, because BuyMarketItem sets the payload
		// only on that path.
		if (!string.IsNullOrEmpty(mProductDeveloperPayload)) {
			Log.WriteToFilePersistent("BuyProductFailed: " + ((null != mBuyMarketItem && null != mBuyMarketItem.product_id)? mBuyMarketItem.product_id : "null") + " " + mProductDeveloperPayload);

			// Fixed receipt and signature strings with the real order id tell the server that this
			// order failed.
			CSShopMsgHelper.Sington().SendCheckMarketOrder ("BuyProductFailed_receipt", "BuyProductFailed_signature", mProductDeveloperPayload);
		}

		// Clearing here keeps a later failure or success event from acting on an order that is
		// already settled.
		mProductDeveloperPayload = string.Empty;
		mBuyMarketItem = null;
	}

	public void BuyMarketItem(pxprotocol.Server server)
	{
		mBuyMarketItem = server.buy_market_item;

		if (Application.platform == RuntimePlatform.Android) {
			UIShopViewHandler shopViewHandler = GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UIShopView) as UIShopViewHandler;
			// Google billing is used only on Android, when the shop view is open and its currency
			// type equals 1; every other case completes the order at once through
			// SuccessfullyCheckMarketOrder.
			if (null != shopViewHandler && null != shopViewHandler.PShopData && shopViewHandler.PShopData.currency_type_enum == 1u) {
				// The payload is set before the result check, so the else path below still logs it
				// before SuccessfullyCheckMarketOrder clears it.
				mProductDeveloperPayload = mBuyMarketItem.server_order_sid.ToString();

				// A non-zero server result or billing that is not ready skips the Google purchase
				// and reports the item back directly.
				if (server.result == 0 && mBillingReady) {
					Log.WriteToFilePersistent("purchaseProduct: " + mBuyMarketItem.product_id + " " + mProductDeveloperPayload);

					GoogleIAB.purchaseProduct(mBuyMarketItem.product_id, mProductDeveloperPayload);
				} else {
					SuccessfullyCheckMarketOrder();
				}
			} else {
				SuccessfullyCheckMarketOrder();
			}
		} else {
			SuccessfullyCheckMarketOrder();
		}
	}

	public void SuccessfullyCheckMarketOrder() {
		Log.WriteToFilePersistent("SuccessfullyCheckMarketOrder: " + ((null != mBuyMarketItem)? mBuyMarketItem.product_id : "null") + " " + mProductDeveloperPayload);

		if (null != mBuyMarketItem) {
			// Pushes the buy callback event carrying the server's item object with an integer
			// parameter of 0, but only when an item is pending.
			LogicEvent evt = new LogicEvent ();
			evt.Event = EventDef.BUY_MARKET_ITEM_CALL_BACK;
			evt.ObjectParam0 = mBuyMarketItem;
			evt.IntParam0 = 0;
			EventMgr.Sington ().PushEvent (evt);
		}

		mProductDeveloperPayload = string.Empty;
		mBuyMarketItem = null;
	}
}

/*
 * Registers the client's GUI screen handlers with the FireGui GuiMgr singleton, one new instance
 * per handler class. Register holds no state; each line re-fetches GuiMgr.Sington() and passes it
 * a freshly constructed handler, so a screen whose handler is not listed here is not added by this
 * method.
 */
namespace PririVia
{
	class UIHandlerFactory
	{
		/// Register for all ui manager's handler
		public static void Register() {
			// Each AddHandler call constructs a new object, so calling Register a second time
			// would pass GuiMgr a second instance of every handler.
			FireGui.GuiMgr.Sington().AddHandler(new UIMgrHandler());
            FireGui.GuiMgr.Sington().AddHandler(new UIProptDialogHandler());
            FireGui.GuiMgr.Sington().AddHandler(new UIProptTextWithBgHandler());
            // General loading and scene loading have separate handler classes, kept with the
            // Hander spelling as they stand.
            FireGui.GuiMgr.Sington().AddHandler(new UILoadingHander());
            FireGui.GuiMgr.Sington().AddHandler(new UISceneLoadingHander());
            FireGui.GuiMgr.Sington().AddHandler(new UILoginHandler());
            FireGui.GuiMgr.Sington().AddHandler(new UIGameMainHandler());
			FireGui.GuiMgr.Sington().AddHandler(new UIFriendsMainHandler());
			FireGui.GuiMgr.Sington().AddHandler(new UIPickFriendsHandler());
			FireGui.GuiMgr.Sington().AddHandler(new UICommonHandler());
			FireGui.GuiMgr.Sington().AddHandler(new UIBattleIndicatorHandler());
			FireGui.GuiMgr.Sington().AddHandler(new UIAdventrueHandler());
			FireGui.GuiMgr.Sington().AddHandler(new UIUgcViewHandler());
			FireGui.GuiMgr.Sington().AddHandler(new UIHarborViewHandler());
			FireGui.GuiMgr.Sington().AddHandler(new UIUgcBuildingInfoHandler());
			FireGui.GuiMgr.Sington().AddHandler(new UIBattleLogHandler());
			FireGui.GuiMgr.Sington().AddHandler(new UIAdvPlayInfoDialogHandler());
			FireGui.GuiMgr.Sington().AddHandler(new UIMatchmakingHandler());
			FireGui.GuiMgr.Sington().AddHandler(new UIBattleScoutHandler());
			FireGui.GuiMgr.Sington().AddHandler(new UIShopViewHandler());
            FireGui.GuiMgr.Sington().AddHandler(new UIMonetiaztionViewHandler());
			FireGui.GuiMgr.Sington().AddHandler(new UIFriendRewardsHandler());
			FireGui.GuiMgr.Sington().AddHandler(new UIGuideArrowHandler());
			FireGui.GuiMgr.Sington().AddHandler(new UIGuideNpcHandler());
			FireGui.GuiMgr.Sington().AddHandler(new UIGuideFingerHandler());
			FireGui.GuiMgr.Sington().AddHandler(new UIGuideMaskHandler());
			FireGui.GuiMgr.Sington().AddHandler(new UIShipHandler());
			FireGui.GuiMgr.Sington().AddHandler(new UIBattleFieldNewHandler());
            FireGui.GuiMgr.Sington().AddHandler(new UICreateNameHandler());
            FireGui.GuiMgr.Sington().AddHandler(new UIResumeGameHandler());
            FireGui.GuiMgr.Sington().AddHandler(new UIEventNotifyHandler());
            FireGui.GuiMgr.Sington().AddHandler(new UIBattleStoryHandler());
            FireGui.GuiMgr.Sington().AddHandler(new UINotificationHandler());
            FireGui.GuiMgr.Sington().AddHandler(new UIPostGameHandler());
            FireGui.GuiMgr.Sington().AddHandler(new UIUgcOkCancelHandler());
            // To add a screen, add one more AddHandler call here with a new instance of its
            // handler class.
            FireGui.GuiMgr.Sington().AddHandler(new UIDoubleClickHandler());
		}
	}
}

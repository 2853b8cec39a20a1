/*
 * Holds the view and frame name strings the UI layer refers to, one public static field per
 * screen, popup, guide overlay or debug panel, grouped loosely by feature. Nothing here runs
 * logic, and the strings only matter where other code compares or looks them up by exact value.
 * The fields are static but neither const nor readonly, so any code can reassign one at runtime
 * and every later read sees the new string.
 */
namespace PririVia
{
    public class FrameDefine
    {
        /// <summary>
        /// The value differs from the field name, and matching is by string value, so searching for
        /// this view means searching for the value shown rather than for FrameLogin.
        /// </summary>
        public static string FrameLogin = "UISelectClass";
        public static string CreatePlayer = "create_player";
        public static string scene_def = "scene_def";
        public static string UIProptText = "UIProptText";
        public static string UIProptTextWithBg = "UIProptTextWithBg";
        public static string UIBloodBar = "UIBloodBar";
        public static string UILoading = "UILoadingView";
        public static string UISceneLoading = "UISceneLoadingView";
        public static string UIModalDialog = "UIModalDialogView";
        public static string UICommon = "UICommon";
        public static string UIHelperRewardView = "UIHelperRewardView";
        public static string UILogin = "UILoginView";
        public static string UICreateRole = "UICreateRoleView";
        public static string UIGameMain = "UIGameMainView";
        /// <summary>
        /// Field name and value differ here, so code that finds this view by string must use the
        /// value on the right, not the field name.
        /// </summary>
        public static string UIShipEdtior = "UIFormationEditorView";
        public static string UIGameRewardViewEx = "UIGameRewardViewEx";
        public static string UIPostGamePanel = "UIPostGameRewardsView";
        public static string UISkillTree = "UISkillTreeView";
        public static string UIGuildCreateView = "UIGuildCreateView";
        public static string UIGuildJoinView = "UIGuildJoinView";
        public static string UIGuildMainView = "UIGuildMainView";
        public static string UIGuildMainOtherView = "UIGuildMainOtherView";
        public static string UIFriendsMainView = "UIFriendsView";
        public static string UIPickFriendsView = "UIPickFriendsView";
        public static string UISettingView = "UISettingView";
        /// <summary>
        /// The value differs from UIGameRewardViewEx above only by its leading letter, so the two
        /// fields name two separate views and swapping them would address the other one.
        /// </summary>
        public static string UIGameRewardsView = "AUIGameRewardViewEx";
        public static string UIBubbleView = "UIBubbleView";
        public static string UIIndicatorView = "UIIndicatorView";
        /// <summary>
        /// The value ends in 01, and the plain string appears as the value of UIAdvNewMapView
        /// below, so field names in this group do not line up with their view strings.
        /// </summary>
        public static string UIAdventureView = "UIAdventureView01";
        public static string UIAdventureNewView = "UIAdventureNewView";
        public static string UIAdventureViewEx = "UIAdventureViewEx";
        public static string UIAdventureStageView = "UIAdventureStagePopup";
        public static string UIUgcMainView = "UIUgcMainView";
        public static string UIAdventureMapView = "UIAdventureMapView";
        public static string UIAdvNewMapView = "UIAdventureView";
        public static string UIMainMenuExView = "UIMainMenuExView";
        public static string UIUgcBuildingInfoDialogView = "UIUgcBuildingInfoDialogView";
        public static string UIAdventurePlayDialogView = "UIAdventurePlayDialogView";
        public static string UIMatchmakingView = "UIMatchmakingView";
        public static string UIShopView = "UIShopView";
        public static string UIMonetiaztionView = "UIMonetiaztionView";
        public static string UIBattleLogView = "UIBattleLogView";
        public static string UIFriendRewardsView = "UIFriendRewardsView";

        public static string UIShipMerge = "UIShipMergeView";
        public static string UIShipEnhance = "UIShipEnhanceView";
        public static string UIFigureHead = "UIFigureHeadView";

        /// <summary>
        /// The value is kept exactly as spelled, since any lookup compares the exact string.
        /// </summary>
        public static string UIFlyingText = "FlyingLable";
        public static string UIBattleField = "UIBattleFieldView";
        public static string UIBattleFieldNew = "UIBattleFieldNew";
        public static string UIBattleScoutView = "UIBattleScoutView";
        public static string UIResumeGame = "UIResumeGameView";
        public static string UIEventNotify = "UIEventNotifyView";
        public static string UIBattleStory = "UIBattleStoryView";
        public static string UINotification = "UINotificationView";
        public static string UIGuideMask = "UIGuideMask";
        public static string UIGuideArrow = "UIGuideArrow";
        public static string UIGuideFinger = "UIGuideFinger";
        public static string UIGuideNpc = "UIGuideNpc";
        public static string UIGuideCreateNickName = "UIGuideCreateNickname";
        public static string UIGuideConnectFacebook = "UIGuideConnectFacebook";
        public static string UIEventView = "UIEventView";
        public static string UIUgcOkCancel = "UIUgcOkCancel";

        public static string UIArrangeFleet = "UIArrangeFleet";
        /// <summary>
        /// Distinct from UINotification above, whose value is UINotificationView, so the two
        /// strings never compare equal.
        /// </summary>
        public static string UINotifyView = "UINotifyView";
        public static string UIResSyncSliderView = "UIResSyncSliderView";

        //*** -- Guide 
        public static string UIDoudleClick = "UIDoubleClickView";
        public static string UIAdviser = "UIAdviser";
        //*** -- Debug
        public static string UIDebugEntrance = "UIDebugEntrance";
        public static string UIDebugCommand = "UIDebugCommand";
        public static string UIPerformanceIndicator = "UIPerformanceIndicator";
        public static string UILog = "UILog";
        public static string UIFriendShipReward = "UIFriendShipReward";
		
        public static string UIPauseView = "UIPauseView";
		
		public static string UIGameReplay = "UIGameReplay";
		public static string UIBeingAttacked = "UIBeingAttacked";

        //CharacterUpgradeView
        public static string UICharacterUpgradeView = "UICharacterUpgradeView";

        public static string UIAdventurePlaySelectView = "UIAdventurePlaySelectView";

        public static string UIGlobalBountyPop = "UIGlobalBountyPop";
        public static string UIDailyBountyPop = "UIDailyBountyPop";
        public static string UIGlobalSkillHelperNormal = "UIGlobalSkillHelperNormal";


    }
}

/*
 * Unlock ids with explicit values: submenu and skill ids 0 to 2, numbered steps 900 to 1274, and
 * ids from 100000 up.
 */
namespace PririVia
{
    public enum UnLockSystemEnum
    {
        SubMenuFleet = 0,
        SubMenuAdventure = 1,

        BattleSkillNode = 2,
        /// <summary>
        /// Paired Begin and End values: stage 0 spans 900 to 921, stage 2 spans 1040 to 1045, and
        /// stage 3 spans 1117 to 1121.
        /// </summary>
        BattleSkillNodeBeginStage0 = 900,
        BattleSkillNodeEndStage0 = 921,
		BattleSkillNodeBeginStage2 = 1040,
		BattleSkillNodeEndStage2 = 1045,
        //四个火炮技能
        BattleSkillNodeBeginStage3 = 1117,
        BattleSkillNodeEndStage3 = 1121,


        FriendShipHelperZone = 1134,
        BattlePauseButton = 1136,
        CameraFromDockToHarbor = 1137,
        SubMenuLevelAndNickName = 1146,
		DailyAchievementBtn=1180,
		BattleExitBtn = 1181,
		AddFriendPopup = 1215,
		SubMenuBadgesBtn=1236,
		AddFriendPopupSpec = 1273,
		SubMenuEditButton=1274,
		// exlude
		// 100000 +
		//侧边栏
		SubMenuPvp = 100000,
		SubMenuBattleLog = 100001,

		//地图缩放
		FullScene = 100002,

		//UGC修改建筑前，先放置守卫
		UgcBuildingGuards = 100003,
		FriendRequestPopUp = 100004,//好友助战之前，需要好友的接受一个弹窗
		//好友助战限制时间倒数，之前不能点pvp按钮
		PvpTimerAndTarget = 100005,
		TutorialEnd = 100006,
    }
}

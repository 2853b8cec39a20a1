/*
 * Guide ids with explicit values; they lie in 1100 to 1284, apart from SubMenuFleet (0) and
 * ErrorGuideId (100000).
 */
namespace PririVia
{
    public enum GuideItemId
    {
        ErrorGuideId = 100000,
        SubMenuFleet = 0,
        BuildingVault = 1277,
		AcceleratingBuildingVault = 1278,
		AcceleratingUpgradeHQ = 1284,
        Stage2Ended = 1100, //结束第二关，出指引并打开金库按钮
		FirstOpenDailyBountyUI = 1182,//第一次打开bounty打开指引
        SecondOpenDailyBountyUI = 1202,//第二次打开bounty打开指引
        CollectDailyBounty = 1203,//领取每日奖励指引提示
        GuideUGCOkButton = 1173,//关闭10%指引
		/// <summary>
		/// Shares 1278 with AcceleratingBuildingVault, so ToString on that value may print either
		/// name.
		/// </summary>
		UpgradeButtonOverlapID = AcceleratingBuildingVault,//表示1278和1277id中的button是同一个button，在processGuide里要替换成一样的id来找
		IntroBindFacebookInFriends=1155,
		 
    } 
}

/*
 * Keeps debug flags and values, plus two helpers. DisplayResourceValue prints an estimate of how
 * much gold or grog the selected building holds. Update counts coolDownSeconds down by one per
 * second of accumulated frame time.
 */
using UnityEngine;
using System.Collections;using System.Collections.Generic;
using ProtoBuf;
using static pxprotocol.Server;
using pxtemplate;
using Object = UnityEngine.Object;

namespace PririVia
{
    class DebugMgr
    {
        public string account = string.Empty;
        public uint coolDownSeconds = 0;
        public bool autoLogin = false;
        public bool inTutorial = false;
        public ulong selectBuildingId = 0;
        public bool needDisplayResource = false;

        private static DebugMgr mSington = null;
        public static DebugMgr Sington()
        {
            if (mSington == null)
            {
                mSington = new DebugMgr();
            }
            return mSington;
        }
        /// <summary>
        /// Looks among gold mines first and among wineries only if no mine matches
        /// selectBuildingId. The level comes from bi.goldmines or bi.wineries at the same index as
        /// the matching stat. The flag is cleared even when nothing matches.
        /// </summary>
        public void DisplayResourceValue(BuildInfo bi)
        {
            needDisplayResource = false;
            bool found = false;
            if (bi != null && bi.build_stat != null)
            {
                if (bi.build_stat.goldmine_stats != null)
                {
                    for (int i = 0; i < bi.build_stat.goldmine_stats.Count; ++i)
                    {
                        if (selectBuildingId == bi.build_stat.goldmine_stats[i].id)
                        {
                            found = true;
                            GoldMineTemplate.LevelCurve levelCurve = TemplateInfoModel.Sington().GetGoldMineTemplateLevelCurve(bi.goldmines[i].level);
                            // If there is no level curve, the yield is 0 and the time is
                            // float.MaxValue, so the estimate is just the stored amount.
                            float yield = levelCurve != null ? (float)levelCurve.yield_speed.amount : 0.0f;
                            float time = levelCurve != null ? (float)levelCurve.yield_speed.time : float.MaxValue;
                            // Stored amount plus cycle_balance times amount per time. Example:
                            // gold 100, cycle_balance 30, amount 10, time 60 gives 100 + 30*10/60
                            // = 105. The uint cast below drops the fraction.
                            float value = bi.build_stat.goldmine_stats[i].gold + (float)bi.build_stat.goldmine_stats[i].cycle_balance * yield / time;
                            NotificationMgr.Sington().ShowText("INDEBUG_ gold mine now has gold : " + (uint)value);
                            break;
                        }
                    }
                }
                if (!found && bi.build_stat.winery_stats != null)
                {
                    for (int i = 0; i < bi.build_stat.winery_stats.Count; ++i)
                    {
                        if (selectBuildingId == bi.build_stat.winery_stats[i].id)
                        {
                            found = true;
                            WineryTemplate.LevelCurve levelCurve = TemplateInfoModel.Sington().GetWineryTemplateLevelCurve(bi.wineries[i].level);
                            float yield = levelCurve != null ? (float)levelCurve.yield_speed.amount : 0.0f;
                            float time = levelCurve != null ? (float)levelCurve.yield_speed.time : float.MaxValue;
                            float value = bi.build_stat.winery_stats[i].grog + (float)bi.build_stat.winery_stats[i].cycle_balance * yield / time;
                            NotificationMgr.Sington().ShowText("INDEBUG_ winery now has grog : " + (uint)value);
                            break;
                        }
                    }
                }
            }
        }
        private float deltaTime = 0;
        public void Update()
        {
            // At most one tick happens per call. A 2.5 s frame ticks once and carries 1.5 s, which
            // gives another tick on the next call.
            deltaTime += Time.deltaTime;
            if (deltaTime >= 1)
            {
                deltaTime -= 1;
                OnTimeOneSecond();
            }
        }
        private void OnTimeOneSecond()
        {
            // Stops at 0, so the unsigned counter never wraps.
            if (coolDownSeconds > 0)
            {
                --coolDownSeconds;
            }
        }
    }
}

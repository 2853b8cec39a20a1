using FireEngine;

namespace PririVia
{
    /// <summary>
    /// Loading tip entry; prob is a chance from 0 to 100, and the valid flags pick which
    /// transitions can show it.
    /// </summary>
    public class TipClass
    {
        /// <summary>
        /// 提示id
        /// </summary>
        public uint id;

        /// <summary>
        /// 出现的概率0-100
        /// </summary>
        public uint prob;

        /// <summary>
        /// 开始加载游戏时出现提示，检测startLevel
        /// </summary>
        public uint startLevel;

        /// <summary>
        /// 进入战斗时出现提示，检测stopLevel
        /// </summary>
        public uint stopLevel;

        /// <summary>
        /// 开始加载游戏时是否出现提示
        /// </summary>
        public bool validStartGame;

        /// <summary>
        /// 进入战图时是否出现提示
        /// </summary>
        public bool validIntoStage;

        /// <summary>
        /// 退出战图时是否出现提示
        /// </summary>
        public bool validOutStage;

        /// <summary>
        /// 进入动态活动时是否出现提示
        /// </summary>
        public bool validIntoEvent;

        /// <summary>
        /// 退出动态活动时是否出现提示
        /// </summary>
        public bool validOutEvent;

        /// <summary>
        /// 进入Pvp时是否出现提示
        /// </summary>
        public bool validInToBattle;

        /// <summary>
        /// 退出Pvp时是否出现提示
        /// </summary>
        public bool validOutBattle;
    }
}

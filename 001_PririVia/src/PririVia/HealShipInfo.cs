namespace PririVia
{
    using UnityEngine;
    
    /// <summary>
    /// Plain data holder; nothing here advances cycleHealTimer or applies healing.
    /// </summary>
    public class HealShipInfo
    {
        /// <summary>
        /// uint, so a negative interval cannot be stored.
        /// </summary>
        public uint cycleSeconds;   //每几秒治疗1次
        public float eachHealValue;    //每次治疗的血量
        public float initialDelay;   //刚开始治疗  的延迟
        public float cycleHealTimer;    //累积的时间
        public uint healArtId;  //治疗特效id
        public bool healAllFleet;   //是否治疗所有舰队战友
        public ShipController shipCtrl; //治疗的对象
    }
}

namespace PririVia {
    // buff类型
    public enum EnumBuffType
    {
        /// <summary>
        /// Implicit values 0, 1, 2; order matters wherever values are stored.
        /// </summary>
        FirstBuff,  // 首次加载Buff
        SecondBuff, // 二次加载buff
        SelfBuff
    }
}

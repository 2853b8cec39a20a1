/*
 * Two flag containers indexed by position: FireBitset packs 32 flags into each int, while
 * FireBitsetEx keeps a char counter per index that reads true while it is above zero.
 */
namespace  FireEngine
{
    class FireBitset
    {
        private int[] mBits;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="bitNum">用一个int类型来应对32个，我类型来储存</param>
        public FireBitset(int bitNum)
        {
            // The array length is bitNum / 32 rounded up, so 32 bits need 1 int and 33 need 2.
            mBits = new int[bitNum % 32 == 0 ? bitNum / 32 : bitNum / 32 + 1];
        }

        public bool this[int index]
        {
            get     // 取第index位的值
            {
                // Index 37 maps to element 1, bit 5.
                int arrayIndex = index / 32;    // 定位到数组下表
                int bitIndex = index % 32;      // 定位到数组下表中的第几位
                return (mBits[arrayIndex] & (1 << bitIndex)) != 0;
            }

            set     // 设置第index位的值
            {
                int arrayIndex = index / 32;
                int bitIndex = index % 32;

                if (value)      // 设置为1
                {
                    mBits[arrayIndex] |= 1 << (bitIndex & 0x1F);
                }
                else            // 设置为0
                {
                    mBits[arrayIndex] &= ~(1 << (bitIndex & 0x1F));
                }
            }
        }
    }

    /// <summary>
    /// Setting true increments and setting false decrements, so two trues followed by one false
    /// still read true.
    /// </summary>
    class FireBitsetEx
    {
        private char[] mBits;

        public FireBitsetEx(int bitNum)
        {
            mBits = new char[bitNum];
        }

        public bool this[int index]
        {
            get
            {
                if (mBits[index] > 0)
                    return true;

                return false;
            }

            set
            {
                if (value == true)
                {
                    mBits[index] += (char)1;
                }
                else
                {
                    mBits[index] -= (char)1;
                }
            }
        }
    }
}

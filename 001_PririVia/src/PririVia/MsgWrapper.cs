/*
 * Holds an opcode and its body bytes as one message for the send and receive queues.
 */
namespace PririVia
{
    /*
     * 消息包装类
     * */
    public class MsgWrapper
    {
        private short mOpcode;
        private byte[] mValue;

        public MsgWrapper( short opcode, byte[] value )
        {
            mOpcode = opcode;
            // A null body becomes an empty array, so Value is never null. A non-null array is
            // stored, not copied.
            if ( value == null )
            {
                mValue = new byte[0];
            }
            else
            {
                mValue = value;
            }
        }

        public short Opcode
        {
            get
            {
                return mOpcode;
            }
        }

        public byte[] Value
        {
            get
            {
                return mValue;
            }
        }
    }
}

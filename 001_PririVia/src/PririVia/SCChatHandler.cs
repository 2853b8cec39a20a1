/*
 * Declares a chat handler whose static entry point does nothing with the wrapper it receives.
 */
namespace PririVia
{
    using FireEngine;
    using pxprotocol;

    public class SCChatHandler
    {
        public SCChatHandler()
        {
        }

        public static void HandleMsg(MsgWrapper wrapper )
        {         
        }
    }
}

/*
 * Declares a MsgHelper subclass with only an empty public constructor and no shared-instance
 * accessor.
 */
namespace PririVia
{
	public class CSNotifyMsgHelper : MsgHelper
	{
		public CSNotifyMsgHelper()
		{
		}
	}
}

namespace PririVia
{
    /// <summary>
    /// One queued event of EventMgr: the event id and the parameters FireEvent or the message
    /// handlers put on it. Handlers read back what the sender set; unset parameters stay 0/null.
    /// </summary>
    public class LogicEvent
    {
        private EventDef mEvent = EventDef.NONE;

        public EventDef Event
        {
            get { return mEvent; }
            set { mEvent = value; }
        }

        public int IntParam0;
        public int IntParam1;
        public int IntParam2;
        public string StrParam0;
        public object ObjectParam0;

        private object mObjectParam1;
        public object ObjectParam1
        {
            get { return mObjectParam1; }
            set { mObjectParam1 = value; }
        }
    }
}

/*
 * An act component that, when triggered, sends the message "OnActEvent" with its EventName to its
 * entity and then clears Enable. EventName is exposed as a string parameter, next to the trigger
 * time, through a private static command.
 */
namespace FireEngine
{
    public class FireActEventComponent : FireActComponent
    {
        /// <summary>
        /// Holds the two event names "OnActivate" and "OnBackSwing".
        /// </summary>
        public static string[] mArrayEvent = { "OnActivate", "OnBackSwing" };
        private static CmdEvent msCmdEvent = new CmdEvent();

        /// <summary>
        /// Starts out null, so a component whose name was never set sends null as the message
        /// argument.
        /// </summary>
        private string mEventName;
        public string EventName
        {
            get { return mEventName; }
            set { mEventName = value; }
        }

        public FireActEventComponent()
        {
            if (createParamDictionary("FireActEventComponent"))
            {
                ParamDictionary param = getParamDictionary();
                param.addParameter(new ParameterDef("TriggerTime", "触发时间", ParameterType.PT_FLOAT), msCmdTriggerTime);
                param.addParameter(new ParameterDef("EventName", "事件", ParameterType.PT_STRING), msCmdEvent);
            }
        }

        public override void OnTrigger()
        {
            base.OnTrigger();
            // Entity throws if EntityActComponent has not been set.
            Entity.SendMessage("OnActEvent", EventName);
            Enable = false;
        }

        public class CmdEvent : ParamCommand
        {
            public override string doGet(object target)
            {
                return (target as FireActEventComponent).EventName;
            }

            public override void doSet(object target, string val)
            {
                (target as FireActEventComponent).EventName = val;
            }
        }
    }
}

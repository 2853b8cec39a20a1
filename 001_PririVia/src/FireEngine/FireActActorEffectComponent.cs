/*
 * An act component that stores an effect name and a bind point, by default "dunji.prefab" and
 * "self". Its constructor registers them, together with the trigger time, as editable string
 * parameters. Static command objects read and write them on whichever instance is passed in. When
 * triggered, it runs the base trigger and then clears Enable.
 */
namespace FireEngine
{
    /// <summary>
    /// 创建演员特效动作组件
    /// </summary>
    public class FireActActorEffectComponent : FireActComponent
    {
        /// <summary>
        /// One command instance per parameter, shared by all components of this class; the command
        /// holds no state and works on the target it receives.
        /// </summary>
        public static CmdEffectName msCmdEffectName = new CmdEffectName();
        public static CmdBindPoint msCmdBindPoint = new CmdBindPoint();

        private string mEffectName = "dunji.prefab";
        public string EffectName
        {  
            get { return mEffectName; }
            set { mEffectName = value; }
        }

        private string mBindPoint = "self";
        public string BindPoint
        {
            get {return mBindPoint;}
            set { mBindPoint = value;}
        }

        public FireActActorEffectComponent()
        {
            // Parameters are registered only when createParamDictionary returns true for this
            // class name.
            if (createParamDictionary("FireActActorEffectComponent"))
            {
                ParamDictionary param = getParamDictionary();
                param.addParameter(new ParameterDef("TriggerTime", "触发时间", ParameterType.PT_FLOAT), msCmdTriggerTime);
                param.addParameter(new ParameterDef("EffectName", "效果", ParameterType.PT_STRING), msCmdEffectName);
                param.addParameter(new ParameterDef("BindPoint", "绑点", ParameterType.PT_STRING), msCmdBindPoint);
            }
        }

        public override void OnTrigger()
        {
            base.OnTrigger();
            // Enable is cleared right after the base trigger.
            Enable = false;
        }

        public class CmdEffectName : ParamCommand
        {
            public override string doGet(object target)
            {
                // The target must be a FireActActorEffectComponent; any other object makes the
                // as-cast null and the property access throws.
                return (target as FireActActorEffectComponent).EffectName;
            }

            public override void doSet(object target, string val)
            {
                (target as FireActActorEffectComponent).EffectName = val;
            }
        }

        public class CmdBindPoint : ParamCommand
        {
            public override string doGet(object target)
            {
                return (target as FireActActorEffectComponent).BindPoint;
            }

            public override void doSet(object target, string val)
            {
                (target as FireActActorEffectComponent).BindPoint = val;
            }
        }
    }
}

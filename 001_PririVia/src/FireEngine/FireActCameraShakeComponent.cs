/*
 * An act component that carries four float settings for a camera shake: force, spring, attenuation
 * and lifetime. Its constructor registers them, after the shared trigger time, as float
 * parameters. Static command objects turn each value into a string with ToString and back with
 * float.Parse, on the target passed in. The settings are held in public fields that are also
 * wrapped by properties, so reading or writing either one changes the same value.
 */
namespace FireEngine
{
    public class FireActCameraShakeComponent : FireActComponent
    {
        /// <summary>
        /// Shared, stateless command instances, one per parameter, used by every component of this
        /// class.
        /// </summary>
        public static CmdForce msCmdForce = new CmdForce();
        public static CmdSpring msCmdSpring = new CmdSpring();
        public static CmdAttenuation msCmdAttenuation = new CmdAttenuation();
        public static CmdLifeTime msCmdLifeTime = new CmdLifeTime();
        /// <summary>
        /// Defaults are lifetime 1, force 1024, spring 256 and attenuation 8; the fields are
        /// public, so code can set them without going through the properties.
        /// </summary>
        public float mLifeTime = 1f;//震动的寿命
        public float mForce = 1024f;//震动力度
        public float mSpring = 256;//震动反弹力
        public float mAttenuation = 8f;//震动衰减度

        public float Force
        {
            get { return mForce; }
            set { mForce = value;  }
        }

        public float Spring
        {
            get { return mSpring; }
            set { mSpring = value; }
        }

        public float Attenuation
        {
            get { return mAttenuation; }
            set { mAttenuation = value;  }
        }

        public float LifeTime
        {
            get { return mLifeTime; }
            set { mLifeTime = value;  }
        }

        public FireActCameraShakeComponent()
        {
            if (createParamDictionary("FireActCameraShakeComponent"))
            {
                ParamDictionary param = getParamDictionary();
                // TriggerTime uses the command defined in FireActComponent, so every act component
                // exposes it the same way.
                param.addParameter(new ParameterDef("TriggerTime", "触发时间", ParameterType.PT_FLOAT), msCmdTriggerTime);
                param.addParameter(new ParameterDef("Force", "力量", ParameterType.PT_FLOAT), msCmdForce);
                param.addParameter(new ParameterDef("Spring", "反弹", ParameterType.PT_FLOAT), msCmdSpring);
                param.addParameter(new ParameterDef("Attenuation", "衰减", ParameterType.PT_FLOAT), msCmdAttenuation);
                param.addParameter(new ParameterDef("LifeTime", "寿命", ParameterType.PT_FLOAT), msCmdLifeTime);
            }
        }

        public override void OnTrigger()
        {
        }

        public class CmdForce : ParamCommand
        {
            public override string doGet(object target)
            {
                // ToString and float.Parse both follow the current culture, so a value read and
                // written back in the same culture comes back unchanged.
                return (target as FireActCameraShakeComponent).Force.ToString();
            }

            public override void doSet(object target, string val)
            {
                (target as FireActCameraShakeComponent).Force = float.Parse(val);
            }
        }

        public class CmdSpring : ParamCommand
        {
            public override string doGet(object target)
            {
                return (target as FireActCameraShakeComponent).Spring.ToString();
            }

            public override void doSet(object target, string val)
            {
                (target as FireActCameraShakeComponent).Spring = float.Parse(val);
            }
        }

        public class CmdAttenuation : ParamCommand
        {
            public override string doGet(object target)
            {
                return (target as FireActCameraShakeComponent).Attenuation.ToString();
            }

            public override void doSet(object target, string val)
            {
                (target as FireActCameraShakeComponent).Attenuation = float.Parse(val);
            }
        }

        public class CmdLifeTime : ParamCommand
        {
            public override string doGet(object target)
            {
                return (target as FireActCameraShakeComponent).LifeTime.ToString();
            }

            public override void doSet(object target, string val)
            {
                (target as FireActCameraShakeComponent).LifeTime = float.Parse(val);
            }
        }
    }
}

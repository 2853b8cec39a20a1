/*
 * The base for timed act components. Each one has a trigger time and a local time, and Update
 * calls OnTrigger once, when the local time reaches the trigger time. The Active latch stops it
 * from firing again. The entity is reached through the owning FireEntityActComponent, which must
 * be set first. Clone builds a fresh instance of the runtime type and copies each registered
 * parameter by name.
 */
using System;

namespace FireEngine
{
    public class FireActComponent : FireBaseComponent
    {
        public static CmdTriggerTime msCmdTriggerTime = new CmdTriggerTime();

        public float TriggerTime
        {
            get
            {
                return mfTriggerTimeLocal;
            }
            set
            {
                mfTriggerTimeLocal = value;
            }
        }

        private float mfTriggerTimeLocal = 0;


        private float mLocalTime = 0;
        public float LocalTime {
            get
            {
                return mLocalTime;
            }

            set
            {
                mLocalTime = value;
            }
        }

        public FireEntityActComponent EntityActComponent
        {
            get { return mEntityActComponent; }
            set {mEntityActComponent = value;}
        }

        public FireEntity Entity{
            // Throws NullReferenceException if EntityActComponent has not been set.
            get	{return mEntityActComponent.Entity;}
        }

	    /// <summary>
	    /// The new modifier hides the base Active; code that holds a base-class reference uses the
	    /// base member and not this latch.
	    /// </summary>
	    public new bool Active
	    {
		    get			{return mActive;}
		    set			{mActive = value;}
	    }
        protected bool mActive = false;

        public override void Update()
        {
            base.Update();
		    // Example: with TriggerTime 0.5, LocalTime 0.3 does nothing, and 0.6 sets the latch
		    // and fires OnTrigger once. LocalTime is not advanced in this class, and setting
		    // Active back to false lets the component fire again.
		    if ( LocalTime >= TriggerTime && !mActive )
		    {
                mActive = true;
			    OnTrigger();
		    }
        }

        public virtual void OnTrigger()
        {
        }

	    public FireActComponent Clone()
	    {
		    // The runtime type needs a public parameterless constructor, and that constructor is
		    // what registers its parameters.
		    FireActComponent act = Activator.CreateInstance(GetType()) as FireActComponent;
            ParamDictionary paramDic = getParamDictionary();
		    if(paramDic != null)
		    {
			    foreach(ParameterDef def in paramDic.getParameterDefs())
			    {	
				    // Values are copied as strings through getParameter and setParameter.
				    // LocalTime, the latch and the owner are not copied, so a clone starts from
				    // defaults with no owner.
				    act.setParameter(def.mName, getParameter(def.mName));
			    }
		    }
		    return act;
	    }

        public class CmdTriggerTime : ParamCommand
        {
            public override string doGet(object target)
            {
                return (target as FireActComponent).TriggerTime.ToString();
            }

            public override void doSet(object target, string val)
            {
                (target as FireActComponent).TriggerTime = float.Parse(val);
            }
        }

        protected FireEntityActComponent mEntityActComponent;
    }
}

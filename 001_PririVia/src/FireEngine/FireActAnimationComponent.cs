/*
 * An act component that plays up to three animation clips on its entity when its trigger time is
 * reached. Clip names sit in a fixed three-slot list, and three static commands read and write
 * them as the parameters "Aimname0", "Animname1" and "Animname2". On trigger, the first usable
 * name stops the current animation and cross-fades in, and each later usable name is queued after
 * it. The component then clears Enable.
 */
using System.Collections.Generic;
using UnityEngine;

namespace FireEngine
{
    /// <summary>
    /// 动作的每一个动作组件
    /// </summary>
    public class FireActAnimationComponent : FireActComponent
    {
        /// <summary>
        /// Capacity 3 is the slot count, because the constructor fills exactly Capacity empty
        /// strings.
        /// </summary>
        private List<string> mListAnimName = new List<string>(3);

        public FireActAnimationComponent()
        {
            if (createParamDictionary("FireActAnimationComponent"))
            {
                ParamDictionary param = getParamDictionary();
                param.addParameter(new ParameterDef("TriggerTime", "触发时间", ParameterType.PT_FLOAT), msCmdTriggerTime);
                param.addParameter(new ParameterDef("Aimname0", "动画1", ParameterType.PT_STRING), msCmdAnimName0);
                param.addParameter(new ParameterDef("Animname1", "动画2", ParameterType.PT_STRING), msCmdAnimName1);
                param.addParameter(new ParameterDef("Animname2", "动画3", ParameterType.PT_STRING), msCmdAnimName2);
            }

            // Without these three entries the list would be empty, and the commands' [0] to [2]
            // indexing would throw.
            for (int i = 0; i < mListAnimName.Capacity; i++)
            {
                mListAnimName.Add(string.Empty);
            }
        }

        public static CmdAnimName0 msCmdAnimName0 = new CmdAnimName0();
        public static CmdAnimName1 msCmdAnimName1 = new CmdAnimName1();
        public static CmdAnimName2 msCmdAnimName2 = new CmdAnimName2();

        public override void OnTrigger()
        {
            base.OnTrigger();
            FireEntity entity = Entity;
            // Gets a FireAnimationComponent for the entity through FireComponent.Add before any
            // clip is played.
            FireAnimationComponent ani = FireComponent.Add<FireAnimationComponent>(entity);
            // Counts the names actually played, so the first usable slot cross-fades even if it is
            // not slot 0. Example: with slots {"", "run", "idle"}, "run" cross-fades over 0.3 s
            // and "idle" is queued.
            int validIndex = 0;
            for (int i = 0; i < mListAnimName.Count; i++)
            {
                // Empty names and the literal text "null" are skipped.
                if (mListAnimName[i].Length > 0 && mListAnimName[i] != "null")
                {
                    if (validIndex == 0)
                    {
                        ani.Stop();
                        ani.CrossFade(mListAnimName[i], 0.3f, UnityEngine.PlayMode.StopSameLayer);
                    }
                    else
                    {
                        // CompleteOthers starts this clip only after the clips already playing
                        // finish.
                        ani.PlayQueued(mListAnimName[i], QueueMode.CompleteOthers, PlayMode.StopSameLayer);
                    }
                    validIndex++;
                }
            }
            Enable = false;
        }

        private string[] enumClipNames()
        {
            return null;
        }

        public class CmdAnimName0 : ParamCommand
        {
            public override string doGet(object target)
            {
                // Each command is tied to one fixed slot index.
                return (target as FireActAnimationComponent).mListAnimName[0];
            }

            public override void doSet(object target, string val)
            {
                (target as FireActAnimationComponent).mListAnimName[0] = val;
            }
        }
        public class CmdAnimName1 : ParamCommand
        {
            public override string doGet(object target)
            {
                return (target as FireActAnimationComponent).mListAnimName[1];
            }

            public override void doSet(object target, string val)
            {
                (target as FireActAnimationComponent).mListAnimName[1] = val;
            }
        }

        public class CmdAnimName2 : ParamCommand
        {
            public override string doGet(object target)
            {
                return (target as FireActAnimationComponent).mListAnimName[2];
            }

            public override void doSet(object target, string val)
            {
                (target as FireActAnimationComponent).mListAnimName[2] = val;
            }
        }
    }
}

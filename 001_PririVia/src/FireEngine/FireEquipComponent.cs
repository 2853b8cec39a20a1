/*
 * Manages swappable equipment parts on an entity's model and keeps their animations in step with
 * the body. OnModelBuilt records which attach slots already hold parts. Equip can queue a request
 * while resources are still loading, attach or replace a part on a bone, or rebuild the whole
 * model for trunk slots. OnLoadGameObject replays the queued requests. The EquipAnimation methods
 * walk the same recorded list to play a clip on every part that has it, and OnModelBuilt must run
 * first, because Equip returns early while the model reference is null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace FireEngine
{
    public class FireEquipComponent : FireComponent
    {
        /// <summary>
        /// Set only in OnModelBuilt; until then Equip ignores every request.
        /// </summary>
        private FireModelComponent model;
        /// <summary>
        /// Serves both as the queue of pending requests before loading and as the set of parts
        /// whose animations are driven.
        /// </summary>
        private List<FireEntityEquipInfo> mListEquipInfo = new List<FireEntityEquipInfo>();
        public void OnModelBuilt(GameObject entity)
        {
            model = Entity.GetFireComponent<FireModelComponent>();
            // Every enum value is tested, so each attach slot that currently holds a GameObject
            // adds one entry.
            foreach (FireModelDef.ComponentFlag flag in Enum.GetValues(typeof(FireModelDef.ComponentFlag)))
            {
                if (FireModelDef.IsAttachComp(flag) && model[flag] != null)
                {
                    FireEntityEquipInfo info = new FireEntityEquipInfo();
                    info.Flag = flag;
                    info.Name = model[flag].name;
                    mListEquipInfo.Add(info);
                }
            }
        }

        public void Equip(FireModelDef.ComponentFlag flag, string equipName)
        {
            // Base slots cannot be changed through this method.
            if (FireModelDef.IsBaseComp(flag))
            {
                return;
            }

            if (model == null)
            {
                return;
            }

            if (Entity.ResStatus != ResStatus.OK)
            {
                // The request is recorded now and applied by OnLoadGameObject once resources have
                // loaded.
                FireEntityEquipInfo info = new FireEntityEquipInfo();
                info.Flag = flag;
                info.Name = equipName;
                mListEquipInfo.Add(info);
                return;
            }

            if (FireModelDef.IsAttachComp(flag))
            {
                GameObject curComp = model[flag];
                if (curComp == null)
                {
                    FireModelFact.AttachComponent(flag, equipName, Entity.GameObject, OnModelBuiltCallback);
                }
                else
                {
                    // The new part is bound to the same parent the old part hung from, found by
                    // that parent's GameObject name.
                    String curParentName = curComp.transform.parent.gameObject.name;
                    // Detaching first takes the old part out of the hierarchy at once, since
                    // Destroy takes effect only later in the frame.
                    curComp.transform.parent = null;
                    GameObject.Destroy(curComp);
                    FireModelFact.BindComponentForce(curParentName, flag, equipName, Entity.GameObject, OnModelBuiltCallback);
                }
                // CompDict records the new name right away, whenever the build callback runs.
                model.CompDict[flag] = equipName;
            }

            if (FireModelDef.IsTrunkComp(flag))
            {
                // A copy is edited so model.Built receives the full set of slots with only this
                // one changed; every other slot keeps its current part name.
                Dictionary<FireModelDef.ComponentFlag, string> tragetFlag = new Dictionary<FireModelDef.ComponentFlag, string>(model.CompDict);
                tragetFlag[flag] = equipName;
                model.Built(tragetFlag);
            }
        }

        public void UnEquip(FireModelDef.ComponentFlag flag)
        {
            if (Entity.ResStatus != ResStatus.OK)
            {
                // Before loading, only the first pending entry for this slot is dropped.
                for (int i = 0; i < mListEquipInfo.Count; i++)
                {
                    if (mListEquipInfo[i].Flag == flag)
                    {
                        mListEquipInfo.RemoveAt(i);
                        break;
                    }
                }
                return;
            }

            FireModelComponent model = Entity.GetFireComponent<FireModelComponent>();

            GameObject comp = model[flag];
            if (comp != null)
            {
                comp.transform.parent = null;
                GameObject.Destroy(comp);
            }
        }

        public override void OnLoadGameObject()
        {
            base.OnLoadGameObject();

            foreach (FireEntityEquipInfo info in mListEquipInfo)
            {
                Equip(info.Flag, info.Name);
            }
            // The list is kept: the animation methods below play on the parts it names.
        }

        private void OnModelBuiltCallback(GameObject obj)
        {
            // Tells the entity's other components, by message name, that an attached part has been
            // built.
            SendMessage("OnEquipModelBuilt", null);
        }

        public void EquipAnimationPlay(string name, PlayMode pm = PlayMode.StopSameLayer)
        {
            foreach (FireEntityEquipInfo info in mListEquipInfo)
            {
                GameObject comp = model[info.Flag];
                // Parts without this clip are skipped, so a clip that exists only on the body
                // leaves the equipment alone. A part that has it is stopped first so the clip
                // starts from the beginning.
                if (comp != null && comp.animation.GetClip(name))
                {
                    comp.animation.Stop();
                    comp.animation.Play(name, pm);
                }
            }
        }

        public void EquipAnimationBlend(string name,float targetWeight = 1.0f, float fadeLength = 0.3f)
        {
            foreach (FireEntityEquipInfo info in mListEquipInfo)
            {
                GameObject comp = model[info.Flag];
                if (comp != null && comp.animation.GetClip(name))
                {
                    comp.animation.Blend(name,targetWeight, fadeLength);
                }
            }
        }

        public void EquipAnimationCrossFade(string name, float fadeLength = 0.3f, PlayMode mode = PlayMode.StopSameLayer)
        {
            foreach (FireEntityEquipInfo info in mListEquipInfo)
            {
                GameObject comp = model[info.Flag];
                if (comp != null && comp.animation.GetClip(name))
                {
                    comp.animation.CrossFade(name, fadeLength, mode);
                }
            }
        }

        public void EquipAnimationPlayQueued(string name, QueueMode queue = QueueMode.CompleteOthers, PlayMode mode = PlayMode.StopSameLayer)
        {
            foreach (FireEntityEquipInfo info in mListEquipInfo)
            {
                GameObject comp = model[info.Flag];
                if (comp != null && comp.animation.GetClip(name))
                {
                    comp.animation.PlayQueued(name, queue, mode);
                }
            }
        }

    }
}

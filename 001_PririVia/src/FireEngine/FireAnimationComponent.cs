/*
 * Wraps the entity's legacy Animation so that each query or playback call first checks that
 * resources are loaded and that clips exist. When IsSynEquipModel is true, it also repeats Play,
 * Blend, CrossFade and PlayQueued on the equipment parts through FireEquipComponent.
 * IsAnimationValid is the shared gate: when it fails, a method returns false or null, or does
 * nothing. Update keeps the default animation running by replaying it whenever no clip is playing.
 */
using UnityEngine;

namespace FireEngine
{
    public class FireAnimationComponent : FireComponent
    {
        /// <summary>
        /// Empty means there is no default, and Update then never starts anything by itself.
        /// </summary>
        string mDefaultAnimation = string.Empty;
        /// <summary>
        /// 是否需要同步播放equip的动画，默认同步播放
        /// </summary>
        public bool IsSynEquipModel = true;

        /// <summary>
        /// The lookup runs on every access, so each playback method fetches the component twice. It
        /// is null either when syncing is off or when the entity has no FireEquipComponent.
        /// </summary>
        FireEquipComponent entityEquipComponent
        {
            get
            {
                if (!IsSynEquipModel)
                    return null;//不允许同步，返回null

                //允许同步，才去获取equipMentComponet
                return Entity.GetFireComponent<FireEquipComponent>();
            }
        }

        public string DefaultAnimation
        {
            set { mDefaultAnimation = value; }
            get { return mDefaultAnimation; }
        }

        //-------------------------------------------------------------------------
        public void Stop()
        {
            if (!IsAnimationValid())
            {
                return;
            }

            // Only the body animation stops; equipment parts keep playing.
            Entity.Animation.Stop();
        }

        //-------------------------------------------------------------------------
        public bool IsPlaying()
        {
            if (!IsAnimationValid())
            {
                return false;
            }

            return Entity.Animation.isPlaying;
        }

        //-------------------------------------------------------------------------
        public bool IsPlaying(string name)
        {
            if (!IsAnimationValid())
            {
                return false;
            }

            return Entity.Animation.IsPlaying(name);
        }

        public bool Play(string name, PlayMode pm = PlayMode.StopSameLayer)
        {
            if (!IsAnimationValid())
            {
                return false;
            }
            // The equipment parts are driven even when the body's Play returns false. The return
            // value describes the body alone.
            bool isSuccess = Entity.Animation.Play(name, pm);
            if (entityEquipComponent != null)
                entityEquipComponent.EquipAnimationPlay(name, pm);
            return isSuccess;
        }

        public void Blend(string name, float targetWeight = 1.0f, float fadeLength = 0.3f)
        {
            if (!IsAnimationValid())
            {
                return;
            }
            Entity.Animation.Blend(name, targetWeight, fadeLength);

            if (entityEquipComponent != null)
                entityEquipComponent.EquipAnimationBlend(name, targetWeight, fadeLength);
        }

        public void CrossFade(string name, float fadeLength = 0.3f, PlayMode mode = PlayMode.StopSameLayer)
        {
            if (!IsAnimationValid())
            {
                return;
            }
            Entity.Animation.CrossFade(name, fadeLength, mode);

            if (entityEquipComponent != null)
                entityEquipComponent.EquipAnimationCrossFade(name, fadeLength, mode);
        }

        public void PlayQueued(string name, QueueMode queue = QueueMode.CompleteOthers, PlayMode mode = PlayMode.StopSameLayer)
        {
            if (!IsAnimationValid())
            {
                return;
            }
            Entity.Animation.PlayQueued(name, queue, mode);

            if (entityEquipComponent != null)
                entityEquipComponent.EquipAnimationPlayQueued(name, queue, mode);
        }

        /// <summary>
        /// Gives null rather than throwing when the animation is invalid, so callers must check the
        /// result before using the state.
        /// </summary>
        public AnimationState this[string name]
        {
            get
            {
                if (!IsAnimationValid())
                {
                    return null;
                }
                return Entity.Animation[name];
            }
        }

        //-------------------------------------------------------------------------
        public void StopLayer(int nLayer)
        {
            if (!IsAnimationValid())
            {
                return;
            }

            // Disabling states instead of calling Stop leaves other layers running. For example,
            // StopLayer(1) silences only the clips on layer 1. Equipment parts are not affected.
            foreach (AnimationState animState in Entity.Animation)
            {
                if (animState.layer == nLayer)
                {
                    animState.enabled = false;
                }
            }
        }

        //-------------------------------------------------------------------------
        public bool IsAnimationValid()
        {
            // All three checks must pass: resources loaded (ResStatus.OK), an Animation component
            // present, and at least one clip. A model with an Animation but no clips counts as
            // invalid.
            if (Entity.ResStatus != ResStatus.OK)
            {
                return false;
            }

            if (Entity.Animation == null)
            {
                return false;
            }

            if (Entity.Animation.GetClipCount() < 1)
            {
                return false;
            }

            return true;
        }

        //-------------------------------------------------------------------------
        public override void OnLoadGameObject()
        {
            base.OnLoadGameObject();
        }

        public override void Update()
        {
            base.Update();

            // This runs on every update, so the default clip in effect loops. Once it or any other
            // clip ends, Play starts it again, which also repeats it on the equipment.
            if (mDefaultAnimation != string.Empty && !IsPlaying())
            {
                Play(mDefaultAnimation);
            }
        }
    }
}

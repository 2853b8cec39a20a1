/*
 * Deferred attach step for a command cache. It waits until the actor's GameObject exists, then
 * hands the stored bone name and relative position, rotation and scale to the callback supplied by
 * the caller, which does the actual attaching.
 */
using UnityEngine;

namespace FireEngine
{
    public class FireAttachCommand : FireActorCommand
    {
        public delegate void CallBack(FireActor actor, string boneName, Vector3 relativePos, Quaternion relativeRot, Vector3 relativeScale);
        protected CallBack mCallBack;

        protected FireActor mActor;

        protected string mBoneName = string.Empty;
        protected Vector3 mRelativePos = Vector3.zero;
        protected Quaternion mRelativeRot = Quaternion.identity;
        protected Vector3 mRelativeScale = Vector3.one;
        /// <summary>
        /// The entity goes to the base command, while the actor is the object passed to the
        /// callback.
        /// </summary>
        public FireAttachCommand(FireEntity entity, CallBack cb, FireActor actor, string boneName, Vector3 relativePos, Quaternion relativeRot, Vector3 relativeScale)
            : base(entity, CommandType.Cmd_T_Attach)
        {
            mCallBack = cb;
            mActor = actor;
            mBoneName = boneName;
            mRelativePos = relativePos;
            mRelativeRot = relativeRot;
            mRelativeScale = relativeScale;
        }

        public override CommandRT Execute()
        {
            // Any result other than success from the base check goes straight back to the cache.
            CommandRT r = base.Execute();
            if (r != CommandRT.CR_Success)
            {
                return r;
            }

            if (mActor.GameObject == null)
            {
                // Tells FireCommandCache to keep the command and try it again later. The cache
                // drops it once GetWaitTime passes 5 seconds.
                return CommandRT.CR_Delay_Call;
            }

            if (mCallBack != null)
            {
                mCallBack(mActor, mBoneName, mRelativePos, mRelativeRot, mRelativeScale);
            }

            return CommandRT.CR_Success;
        }
    }
}

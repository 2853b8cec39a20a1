/*
 * A command that hands a stored parent Transform to a callback supplied by the caller once the
 * base actor check succeeds. Unlike the attach command, it does not wait for the actor's
 * GameObject.
 */
namespace FireEngine
{
    public class FireParentCommand : FireActorCommand
    {
        public delegate void CallBack(UnityEngine.Transform transform);
        protected CallBack mCallBack;

        protected UnityEngine.Transform mParentTransform;

        public FireParentCommand(FireActor actor, CallBack cb, UnityEngine.Transform transform)
            : base(actor, CommandType.Cmd_T_Parent)
        {
            mCallBack = cb;
            mParentTransform = transform;
        }

        public override CommandRT Execute()
        {
            CommandRT r = base.Execute();
            if (r!= CommandRT.CR_Success)
            {
                return r;
            }

            if (mCallBack != null)
            {
                // When the callback is null it is skipped, yet the command still reports success
                // and the cache removes it.
                mCallBack(mParentTransform);
            }

            return CommandRT.CR_Success;
        }
    }
}

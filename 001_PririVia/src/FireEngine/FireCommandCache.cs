/*
 * Holds an ordered queue of FireCommand objects for one cache ID and runs them on request.
 * ExecuteCommandCache walks the queue from the front. It removes commands that have run, leaves
 * delayed ones in place to retry, and stops at a blocking one, so a blocked command holds back
 * everything queued after it. The block time is stored here, but FireCommandMgr counts it down and
 * skips this cache while it is positive.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace FireEngine
{
    public class FireCommandCache
    {
        //缓存的命令集
        protected List<FireCommand> mCommandCaches;

        //当前命令缓存的唯一标识
        protected uint mCacheID;

        /// <summary>
        /// These three fields are used only by GetExecuteNumPerFrame, to spread the remaining
        /// commands over a completion time.
        /// </summary>
        protected float mCompleteTime;
        protected int mOldRemanentCommandCount;
        protected int mExecPerFrameCount;

        //当前阻塞时间
        //这个命令缓存中的所有命令暂停执行
        protected float mBlockTime;


        public FireCommandCache(uint id)
        {
            mCacheID = id;

            if (mCommandCaches == null)
            {
                mCommandCaches = new List<FireCommand>();
            }
        }

        public uint GetID()
        {
            return mCacheID;
        }
        public int GetCommandCount()
        {
            return mCommandCaches.Count;
        }

        //添加一个命令
        public virtual void AddCommand(FireCommand command)
        {
            // Commands run in the order they were added.
            mCommandCaches.Add(command);
        }

        //获取当前缓存的一个命令
        public virtual FireCommand PopCommand()
        {
            FireCommand command = null;

            if (mCommandCaches.Count > 0)
            {
                // Removes the command from the front without running or destroying it; the caller
                // takes it over.
                command = mCommandCaches[0];
                mCommandCaches.RemoveAt(0);
            }

            return command;
        }

        public virtual void TerminateCommand(CommandType type)
        {
            FireCommand command = null;
            if (mCommandCaches.Count > 0)
            {
                // Only the front command is checked; a matching command further back in the queue
                // is left alone.
                FireCommand com = mCommandCaches[0];
                //判断下当前命令是否可以被终止,目前仅仅是骨骼动画可以比终止
                if (com != null && com.GetCommandType() == type && com.GetCommandStatus() != CommandStatus.CS_Finish)
                {
                    command = com;
                }
            }
            if (command != null)
            {
                command.TerminateCommand();
            }
        }

        //清除所有的未执行命令
        public void ClearCommand()
        {
            // Each pending command is destroyed before the list is emptied, so any reference held
            // elsewhere now points to a command without parameters.
            foreach (FireCommand cmd in mCommandCaches)
            {
                cmd.Destroy();
            }
            mCommandCaches.Clear();
        }


        //设置和获取阻塞的时间
        public float GetBlockTime()
        {
            return mBlockTime;
        }
        public void SetBlockTime(float time)
        {
            mBlockTime = time;
        }


        //执行命令缓存中的命令
        public virtual CommandRT ExecuteCommandCache(int exeComCount)
        {
            if (mCommandCaches.Count <= 0)
            {
                return CommandRT.CR_No_Command;
            }

            CommandRT rlt = CommandRT.CR_Success;
            int i = 0, n = 0;
            for (; i < mCommandCaches.Count; )
            {
                // n counts only commands that ran and were removed. Delayed commands and
                // exceptions do not count, so with exeComCount 1 several delayed commands can be
                // tried before one completes.
                if (n >= exeComCount)
                {
                    return rlt;
                }

                FireCommand command = mCommandCaches[i];

                try
                {
                    rlt = command.Execute();
                    if (rlt == CommandRT.CR_Delay_Call)
                    {
                        //延迟调用一段时间之后,如果还没成功则强制移除这个命令
                        if (command.GetWaitTime() > 5f)
                        {
                            // Wait time runs from the command's construction. A command created 6
                            // seconds ago that still asks for delay is removed here without
                            // Destroy.
                            mCommandCaches.RemoveAt(i);
                        }
                        else
                        {
                            ++i;
                        }
                        continue;
                    }
                    else if (rlt == CommandRT.CR_Block)
                    {
                        // The blocking command stays where it is, and nothing after it runs during
                        // this call.
                        return rlt;
                    }
                    else if (rlt == CommandRT.CR_Success)
                    {
                        command.Destroy();
                        command = null;
                    }
                    // Results other than delay and block, such as a failure, also remove the
                    // command, but only successful ones are destroyed first.
                    mCommandCaches.RemoveAt(i);

                    ++n;
                }
                catch (Exception e)
                {
                    Debug.LogError("FireCommandCache:ExecuteCommandCache Failed!" + e.ToString());
                    // A command that throws is logged and skipped but stays queued, so it runs
                    // again on the next call.
                    ++i;
                    continue;
                }
            }

            // Returns the last result seen, which can be CR_Delay_Call when only delayed commands
            // remained.
            return rlt;
        }

        protected int GetExecuteNumPerFrame()
        {
            int newRemanentCommandCount = mCommandCaches.Count;
            if (mOldRemanentCommandCount < newRemanentCommandCount)
            {
                mOldRemanentCommandCount = newRemanentCommandCount;

                // Example: with mCompleteTime 2 and a target frame rate of 30, 60 frames are
                // allowed. Then 120 queued commands give 2 per frame, and any count under 60 gives
                // the minimum of 1.
                int needFrameCompleteAction = (int)(mCompleteTime * Application.targetFrameRate);
                mExecPerFrameCount = mOldRemanentCommandCount / needFrameCompleteAction;
                mExecPerFrameCount = (mExecPerFrameCount > 0 ? mExecPerFrameCount : 1);
            }

            // The rate is recomputed only when the queue grows past the running count; otherwise
            // the same figure is reused while the count runs down.
            mOldRemanentCommandCount -= mExecPerFrameCount;
            return mExecPerFrameCount;
        }
    }
}

/*
 * Defines the command model that FireCommandCache runs. It has an abstract contract for executing,
 * reporting status and type, timing, and forced termination, plus a parameter slot type.
 * FireCommand is the default implementation: it records its type and creation time and
 * preallocates parameter slots. Subclasses override Execute to do real work, since the base
 * version reports CR_No_Command. Type and status names come from static arrays indexed by the
 * numeric enum value.
 */
using System;
using UnityEngine;

namespace FireEngine
{
    //这是一个命令基类
    //命令的功能就是用于记录执行过的命令
    public abstract class FireBaseParam
    {
        protected FireBaseParam()
        {
        }
    }

    public abstract class FireBaseCommand
    {
        //缓存命令结点个数
        public const int MAX_CMD_PARAM_NUM = 10;

        //大家永远都记着这个名字
        public static readonly string[] mCommandStatusName = new string[]
		{
			"CS_None",
			"CS_Begin",
			"CS_Continue",
			"CS_WaitFinish",
			"CS_Finish",
			"CS_Future"
		};

        //大家永远都记着这个名字
        public static readonly string[] mCommandTypeName = new string[]
		{
			"None",
			"Normal",
			"Move",
			"Rotate",
			"Scale",
			"Play_Action",
			"Play_Sound",
			"Add_Effect",
			"Parent",
			"Attach",
			"Change_Scene",
			"Equip",
			"Physics",
			"CameraShake",
			"Max"
		};

        //每次执行命令时的返回值
        public abstract CommandRT Execute();

        //获取当前命令的状态
        public abstract CommandStatus GetCommandStatus();

        //获取命令的类型
        public abstract CommandType GetCommandType();
        //获取当前命令的类型名字, 用于协议和调试
        public abstract string GetCommandTypeName();

        //获取当前命令的状态名字, 用于调试
        public abstract string GetCommandStatusName();

        //获取当前命令经历的时间
        public abstract float GetWaitTime();

        //强制终止一个命令的执行
        public abstract void TerminateCommand();
    }

    /// <summary>
    /// 命令的参数
    /// </summary>
    public class FireParam
    {
        public string strParam;
        public FireBaseParam baseParam;
        public int nParam;
        public uint uParam;
        public float fParam;
        public bool bParam;
        public UInt64 u64Param;
        public Int64 n64Param;

        public FireParam()
        {
            strParam = string.Empty;
            baseParam = null;
            nParam = 0;
            fParam = 0f;
            bParam = false;
            u64Param = 0;
            n64Param = 0;
        }
    }

    public class FireCommand : FireBaseCommand
    {
        //当前命令的类型
        protected CommandType mType = CommandType.Cmd_T_None;

        //命令的状态
        protected CommandStatus mState;

        //执行当前命令所需的参数数组
        protected FireParam[] mParams;

        //命令的时间
        protected float mStartTime;

        public FireCommand(CommandType type)
        {
            mType = type;
            // Wait time is measured from construction, so time spent queued counts toward the
            // 5-second delay limit in FireCommandCache.
            mStartTime = Time.realtimeSinceStartup;

            // This is always true in a new instance, so every command gets MAX_CMD_PARAM_NUM (10)
            // separate FireParam objects.
            if (mParams == null)
            {
                mParams = new FireParam[FireBaseCommand.MAX_CMD_PARAM_NUM];
                for (int i = 0; i < mParams.Length; ++i)
                {
                    mParams[i] = new FireParam();
                }
            }
        }

        public override CommandRT Execute()
        {
            return CommandRT.CR_No_Command;
        }

        public override CommandStatus GetCommandStatus()
        {
            return mState;
        }

        public override CommandType GetCommandType()
        {
            return mType;
        }

        public override float GetWaitTime()
        {
            return Time.realtimeSinceStartup - mStartTime;
        }

        public override void TerminateCommand()
        {
            // Only marks the status as finished. How the work reacts to that status is left to
            // subclasses and to the cache.
            mState = CommandStatus.CS_Finish;
        }

        //用于打印调试信息
        public override string GetCommandTypeName()
        {
            // Indexes mCommandTypeName by the numeric value of CommandType, so that array's order
            // must match the enum exactly. Inserting an enum member without its name shifts every
            // later name, and a value past the last entry throws IndexOutOfRangeException.
            return mCommandTypeName[(int)GetCommandType()];
        }

        public override string GetCommandStatusName()
        {
            // Same rule as the type names: the position of each entry in mCommandStatusName must
            // equal the numeric value of its CommandStatus member.
            return mCommandStatusName[(int)GetCommandStatus()];
        }

        public virtual void Destroy()
        {
            if (mParams != null)
            {
                // After Destroy the parameter array is gone, so a subclass that reads its
                // parameters later gets a NullReferenceException.
                mParams = null;
            }
        }

    }
}

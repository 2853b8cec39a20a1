/*
 * Loads a table of magic settings from a binary asset into static lookups keyed by integer id.
 * Init calls LoadRes, which asks FireResMgr for the asset and passes OnLoadFile as the callback,
 * unless a load has already succeeded. OnLoadFile checks the file name, the asset type, a header
 * flag string and the column count, then reads a row count and calls Add_Item once per row.
 * Add_Item reads one row in a fixed field order and builds an immutable instance, keeping it only
 * if its id is nonzero and not yet seen. GetConfig looks rows up afterwards and returns null for
 * any id not stored.
 */
using System;
using System.Collections.Generic;
using FireEngine;

namespace PririVia
{
    /// <summary>
    /// One immutable row of the table, with readonly fields set only by the constructor; the static
    /// members hold the loaded table shared by all callers.
    /// </summary>
    public class MagicTypeConfig
    {
        /// <summary>
        /// Key for mConfigDic; Add_Item drops rows whose id is 0, so a stored row never has id 0.
        /// </summary>
        public readonly int mID;
        public readonly string mMagicName;
        public readonly string mMagicIconID;
        public readonly bool mActive;
        public readonly int mMagicBelong;
        public readonly int mProfession;
        public readonly bool mPublicCD;
        public readonly float mCDTime;
        public readonly int mCDGroup;
        public readonly float mCDGroupTime;
        public readonly bool mIsContinusMagic;
        public readonly int mContinusMagic;
        public readonly int mConsumeType;
        public readonly float mConsumeValue;
        public readonly float mMaxCastDistance;
        public readonly bool mAttackLimit;
        public readonly bool mMoveLimit;
        public readonly bool mLockTarget;
        public readonly int mLockTargetDie;
        public readonly int mReqStatType;
        public readonly int mReqSceneType;
        public readonly int mEffectTarget;
        public readonly int mCastTarget;
        public readonly int mEffectType1;
        public readonly int mEffectID1;
        public readonly int mEffectType2;
        public readonly int mEffectID2;
        public readonly int mEffectType3;
        public readonly int mEffectID3;
        public readonly bool mAccumulate;
        public readonly float mAccumulateTime;
        public readonly bool mRepetitive;
        public readonly float mRepeatTimes;
        public readonly float mRepeatTimeInterval;
        public readonly int mMagicType;
        public readonly string mMagicDescription;
        public readonly float mCastSwingTime;
        public readonly float mCastStiffTime;
        public readonly float mCastBackswingTime;
        public readonly int mMagicPerformanceID;
        public readonly float mRangeStartOffset;
        public readonly float mRangeStopOffset;
        public readonly int mHurtStart;
        public readonly int mPhysicsForceType;
        public readonly float mPhysicsForce;
        public readonly float mPhysicsForceAdjustAngle;
        public readonly float mPhysicsForceAdjustY;
        public readonly float mPhysicsForceHeight;
        public readonly float mPhysics_if_top;
        public readonly float mPhysics_if_middle;
        public readonly float mPhysics_if_bottom;
        public readonly float mAdd_Mp_Use_Magic;
        public readonly float mAdd_Mp_Hit_First;
        public readonly float mAdd_Mp_Hit_Other;
        public readonly bool mAdd_Mp_Dodge;
        public readonly float mAdd_Mp_Crit;

        /// <summary>
        /// Set to true only at the end of an OnLoadFile pass that gets through every header check;
        /// any early return leaves it false, so a later Init asks for the asset again.
        /// </summary>
        public static bool mResLoaded = false;

        /// <summary>
        /// Holds the same accepted objects as mConfigs, for lookup by id. Neither collection is
        /// ever cleared, so a second pass over the same file adds nothing: every id is already
        /// present and is rejected as a duplicate.
        /// </summary>
        public static Dictionary<int,MagicTypeConfig> mConfigDic= new Dictionary<int,MagicTypeConfig>();
        /// <summary>
        /// Accepted rows in the order they appear in the file, skipping rows rejected for a zero or
        /// repeated id.
        /// </summary>
        public static List<MagicTypeConfig> mConfigs = new List<MagicTypeConfig>();

        /// <summary>
        /// Each argument is copied into the field of the same meaning, in the same order Add_Item
        /// reads them from the stream.
        /// </summary>
        public MagicTypeConfig(int id,string magicName,string magicIconID,bool isActive,int magicBelong,int profession,bool isPublicCD,float CDTime,int CDGroup,float CDGroupTime,bool isContinusMagic,int ContinusMagic,int consumeType,float consumeValue,float maxCastDistance,bool attackLimit,bool moveLimit,bool lockTarget,int lockTargetDie,int reqStatType,int reqSceneType,int effectTarget,int castTarget,int effectType1,int effectID1,int effectType2,int effectID2,int effectType3,int effectID3,bool isAccumulate,float AccumulateTime,bool isRepetitive,float repeatTimes,float repeatTimeInterval,int magicType,string magicDescription,float castSwingTime,float castStiffTime,float castBackswingTime,int magicPerformanceID,float rangeStartOffset,float rangeStopOffset,int hurtStart,int physicsForceType,float physicsForce,float physicsForceAdjustAngle,float physicsForceAdjustY,float physicsForceHeight,float physics_if_top,float physics_if_middle,float physics_if_bottom,float add_mp_use_magic,float add_mp_hit_first,float add_mp_hit_other,bool is_add_mp_dodge,float add_mp_crit)
        {
            mID = id;
            mMagicName = magicName;
            mMagicIconID = magicIconID;
            mActive = isActive;
            mMagicBelong = magicBelong;
            mProfession = profession;
            mPublicCD = isPublicCD;
            mCDTime = CDTime;
            mCDGroup = CDGroup;
            mCDGroupTime = CDGroupTime;
            mIsContinusMagic = isContinusMagic;
            mContinusMagic = ContinusMagic;
            mConsumeType = consumeType;
            mConsumeValue = consumeValue;
            mMaxCastDistance = maxCastDistance;
            mAttackLimit = attackLimit;
            mMoveLimit = moveLimit;
            mLockTarget = lockTarget;
            mLockTargetDie = lockTargetDie;
            mReqStatType = reqStatType;
            mReqSceneType = reqSceneType;
            mEffectTarget = effectTarget;
            mCastTarget = castTarget;
            mEffectType1 = effectType1;
            mEffectID1 = effectID1;
            mEffectType2 = effectType2;
            mEffectID2 = effectID2;
            mEffectType3 = effectType3;
            mEffectID3 = effectID3;
            mAccumulate = isAccumulate;
            mAccumulateTime = AccumulateTime;
            mRepetitive = isRepetitive;
            mRepeatTimes = repeatTimes;
            mRepeatTimeInterval = repeatTimeInterval;
            mMagicType = magicType;
            mMagicDescription = magicDescription;
            mCastSwingTime = castSwingTime;
            mCastStiffTime = castStiffTime;
            mCastBackswingTime = castBackswingTime;
            mMagicPerformanceID = magicPerformanceID;
            mRangeStartOffset = rangeStartOffset;
            mRangeStopOffset = rangeStopOffset;
            mHurtStart = hurtStart;
            mPhysicsForceType = physicsForceType;
            mPhysicsForce = physicsForce;
            mPhysicsForceAdjustAngle = physicsForceAdjustAngle;
            mPhysicsForceAdjustY = physicsForceAdjustY;
            mPhysicsForceHeight = physicsForceHeight;
            mPhysics_if_top = physics_if_top;
            mPhysics_if_middle = physics_if_middle;
            mPhysics_if_bottom = physics_if_bottom;
            mAdd_Mp_Use_Magic = add_mp_use_magic;
            mAdd_Mp_Hit_First = add_mp_hit_first;
            mAdd_Mp_Hit_Other = add_mp_hit_other;
            mAdd_Mp_Dodge = is_add_mp_dodge;
            mAdd_Mp_Crit = add_mp_crit;
        }

        /// <summary>
        /// Public entry point; calling it again after a successful load does nothing, because
        /// LoadRes checks mResLoaded.
        /// </summary>
        public static void Init()
        {
            LoadRes();
        }

        /// <summary>
        /// Callback for the asset request in LoadRes; the name check rejects any asset other than
        /// the one requested there.
        /// </summary>
        static void OnLoadFile(string name,UnityEngine.Object obj)
        {
            if( name != "MagicTypeConfig.bytes")
            {
                LogWarning("invalid file: " + name + ", need: " + "MagicTypeConfig.bytes");
                return;
            }

            // The asset must be a TextAsset, because its raw bytes are what get parsed; any other
            // object type gives null here and stops the load.
            UnityEngine.TextAsset ta = obj as UnityEngine.TextAsset;
            if( ta == null)
            {
                FireLogger.LogError("text asset is null");
                return;
            }

            byte[] data = ta.bytes;
            // The stream reads the byte array in sequence, so every Read call below must match the
            // file layout exactly, in both type and order.
            FireReadStream rs = new FireReadStream(data);

            Int32 sz = rs.ReadInt();
            // The header flag must equal the class name, which guards against parsing some other
            // table's data with this row layout.
            string flag = rs.ReadString();
            if( flag != "MagicTypeConfig")
            {
                LogWarning("invalid file flag" + flag);
                return;
            }

            // The file header must declare exactly 56 columns, or nothing is loaded. Update this
            // number when the row layout changes.
            Int16 colCnt = rs.ReadShort();
            if( colCnt != 56)
            {
                LogWarning("col cnt invalid" + colCnt + " : " + 56);
                return;
            }

            // Number of rows that follow. If it is 0 or negative the loop never runs, yet
            // mResLoaded still becomes true, leaving an empty table.
            int cnt = rs.ReadInt();
            
            for( int i = 0; i < cnt; i++)
            {
                Add_Item(rs);
            }

            // Reached only after every header check passed and all cnt rows were read, whether or
            // not each row was accepted.
            mResLoaded = true;
        }

        /// <summary>
        /// Reads one full row of 56 values. The object is built and every field is read before the
        /// id checks, so a rejected row is still consumed and the stream stays aligned on the next
        /// row.
        /// </summary>
        static void Add_Item(FireReadStream rs)
        {
            
            // These 56 reads match the column count checked in OnLoadFile; adding, removing or
            // reordering one shifts every later field and row.
            int id = rs.ReadInt();
            string magicName = rs.ReadString();
            string magicIconID = rs.ReadString();
            bool isActive = rs.ReadBool();
            int magicBelong = rs.ReadInt();
            int profession = rs.ReadInt();
            bool isPublicCD = rs.ReadBool();
            float CDTime = rs.ReadFloat();
            int CDGroup = rs.ReadInt();
            float CDGroupTime = rs.ReadFloat();
            bool isContinusMagic = rs.ReadBool();
            int ContinusMagic = rs.ReadInt();
            int consumeType = rs.ReadInt();
            float consumeValue = rs.ReadFloat();
            float maxCastDistance = rs.ReadFloat();
            bool attackLimit = rs.ReadBool();
            bool moveLimit = rs.ReadBool();
            bool lockTarget = rs.ReadBool();
            int lockTargetDie = rs.ReadInt();
            int reqStatType = rs.ReadInt();
            int reqSceneType = rs.ReadInt();
            int effectTarget = rs.ReadInt();
            int castTarget = rs.ReadInt();
            int effectType1 = rs.ReadInt();
            int effectID1 = rs.ReadInt();
            int effectType2 = rs.ReadInt();
            int effectID2 = rs.ReadInt();
            int effectType3 = rs.ReadInt();
            int effectID3 = rs.ReadInt();
            bool isAccumulate = rs.ReadBool();
            float AccumulateTime = rs.ReadFloat();
            bool isRepetitive = rs.ReadBool();
            float repeatTimes = rs.ReadFloat();
            float repeatTimeInterval = rs.ReadFloat();
            int magicType = rs.ReadInt();
            string magicDescription = rs.ReadString();
            float castSwingTime = rs.ReadFloat();
            float castStiffTime = rs.ReadFloat();
            float castBackswingTime = rs.ReadFloat();
            int magicPerformanceID = rs.ReadInt();
            float rangeStartOffset = rs.ReadFloat();
            float rangeStopOffset = rs.ReadFloat();
            int hurtStart = rs.ReadInt();
            int physicsForceType = rs.ReadInt();
            float physicsForce = rs.ReadFloat();
            float physicsForceAdjustAngle = rs.ReadFloat();
            float physicsForceAdjustY = rs.ReadFloat();
            float physicsForceHeight = rs.ReadFloat();
            float physics_if_top = rs.ReadFloat();
            float physics_if_middle = rs.ReadFloat();
            float physics_if_bottom = rs.ReadFloat();
            float add_mp_use_magic = rs.ReadFloat();
            float add_mp_hit_first = rs.ReadFloat();
            float add_mp_hit_other = rs.ReadFloat();
            bool is_add_mp_dodge = rs.ReadBool();
            float add_mp_crit = rs.ReadFloat();
            // Built before validation, so a row rejected below is simply discarded after
            // construction.
            MagicTypeConfig config = new MagicTypeConfig( id,
 magicName,magicIconID,isActive,magicBelong,profession,
 isPublicCD,CDTime,CDGroup,CDGroupTime,isContinusMagic,
 ContinusMagic,consumeType,consumeValue,maxCastDistance,attackLimit,
 moveLimit,lockTarget,lockTargetDie,reqStatType,reqSceneType,
 effectTarget,castTarget,effectType1,effectID1,effectType2,
 effectID2,effectType3,effectID3,isAccumulate,AccumulateTime,
 isRepetitive,repeatTimes,repeatTimeInterval,magicType,magicDescription,
 castSwingTime,castStiffTime,castBackswingTime,magicPerformanceID,rangeStartOffset,
 rangeStopOffset,hurtStart,physicsForceType,physicsForce,physicsForceAdjustAngle,
 physicsForceAdjustY,physicsForceHeight,physics_if_top,physics_if_middle,physics_if_bottom,
 add_mp_use_magic,add_mp_hit_first,add_mp_hit_other,is_add_mp_dodge,add_mp_crit
 );
   
            // Id 0 is treated as an empty key; the row is skipped with a warning, and later rows
            // still load because this row's bytes were already read.
            if(id == 0)
            {
                LogWarning("invalid key: " + id);
                return;
            }

            // The first row with a given id wins. For example, if two rows both have id 1001, the
            // first is stored and the second only logs "duplicate key: 1001".
            if( mConfigDic.ContainsKey(id))
            {
                LogWarning("duplicate key: " + id);
                return;
            }

            // The dictionary and the list are updated together, after both checks, so they always
            // hold the same set of objects.
            mConfigDic.Add(id, config);
            mConfigs.Add(config);
        }

        /// <summary>
        /// Sends every warning from this class through FireLogger.LogWarning.
        /// </summary>
        static void LogWarning(string msg)
        {
            FireLogger.LogWarning(msg);
        }

        /// <summary>
        /// Skips the request once a load has completed successfully. Until then, each call issues a
        /// new request.
        /// </summary>
        static void LoadRes()
        {
            if( mResLoaded)
                return;
    
            // The asset name here must match the one checked in OnLoadFile, or every load is
            // rejected as an invalid file.
            FireResMgr.Sington().GetAsset("MagicTypeConfig.bytes", OnLoadFile);
        }

        /// <summary>
        /// Returns null for an unknown id, and also for every id before OnLoadFile has stored any
        /// rows, or when the file failed its header checks. Callers must handle a null result.
        /// </summary>
        public static MagicTypeConfig GetConfig( int id)
        {
            MagicTypeConfig config = null;
            if( mConfigDic.TryGetValue(id, out config))
            {
                return config; 
            }
            else
            {
                return null;
            }
        }
    }
}

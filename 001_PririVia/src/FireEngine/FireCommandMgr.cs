/*
 * Keeps a registry of command caches keyed by a generated uint ID, reached through the lazily
 * created Sington instance. Callers create a cache and add commands to it by ID. They then either
 * run them explicitly through Execute or let Update drain every cache one command at a time.
 * Lookups by an unknown ID are ignored or answered with a neutral result instead of throwing.
 */
using System.Collections.Generic;
using UnityEngine;

namespace FireEngine
{
    public class FireCommandMgr
    {
        //缓存的命令集
        private Dictionary<uint, FireCommandCache> mCommandCacheDic;

        //当前命令缓存的唯一标识ID
        private uint mCommandCacheID;

        //单键
        private static FireCommandMgr mCommandManager = null;

        public FireCommandMgr()
        {
            mCommandCacheDic = null;
            mCommandCacheID = 0;
            mCommandCacheDic = new Dictionary<uint, FireCommandCache>();
        }

        /// <summary>
        /// Created on the first call and reused afterwards; Destroy empties it but keeps this same
        /// instance.
        /// </summary>
        public static FireCommandMgr Sington()
        {
            if (mCommandManager == null)
                mCommandManager = new FireCommandMgr();

            return mCommandManager;
        }

        public void Destroy()
        {
            if (mCommandCacheDic != null)
            {
                foreach (FireCommandCache cache in mCommandCacheDic.Values)
                {
                    cache.ClearCommand();
                }
                mCommandCacheDic.Clear();
                // The registry is left empty and ready for new caches.
                mCommandCacheDic = new Dictionary<uint, FireCommandCache>();
            }

            // IDs start again at 1 after Destroy, so an ID kept from before may now name a
            // different cache.
            mCommandCacheID = 0;
        }

        public virtual void Init()
        {
        }

        //创建一个命令缓存,每个命令缓存区会有一个唯一的标识
        public uint CreateCommandCache()
        {
            ++mCommandCacheID;

			// ID 10 is never handed out: the sequence runs 1 to 9, then 11, 12 and so on.
			if (mCommandCacheID == 10)
			{
				++mCommandCacheID;
			}

            //创建一个命令缓存器
            FireCommandCache cache = new FireCommandCache(mCommandCacheID);
            mCommandCacheDic.Add(mCommandCacheID, cache);

            return mCommandCacheID;
        }

        public bool ClearCommandCache(uint commandID)
        {
            FireCommandCache cache;
            if (mCommandCacheDic.TryGetValue(commandID, out cache))
            {
                // Queued commands are destroyed, but the cache and its ID stay registered, unlike
                // DeleteCommandCache.
                cache.ClearCommand();
                return true;
            }
            return false;
        }

        //删除一个命令缓存
        public bool DeleteCommandCache(uint commandID)
        {
            FireCommandCache cache;
            if (mCommandCacheDic.TryGetValue(commandID, out cache))
            {
                cache.ClearCommand();
                mCommandCacheDic.Remove(commandID);

                return true;
            }
            return false;
        }


        public int GetCommandCacheCount()
        {
            return mCommandCacheDic.Count;
        }


        /// <summary>
        /// 获得一个命令集
        /// </summary>
        /// <param name="commandID"></param>
        /// <returns></returns>
        public FireCommandCache GetCommandCache(uint commandID)
        {
            FireCommandCache cache = null;
            mCommandCacheDic.TryGetValue(commandID, out cache);

            return cache;
        }

        //查看命令缓存是否为空
        public bool CommandCacheIsEmpty(uint commandID)
        {
            // An unknown ID counts as empty.
            FireCommandCache cache;
            if (mCommandCacheDic.TryGetValue(commandID, out cache))
            {
                if (cache.GetCommandCount() > 0)
                {
                    return false;
                }
            }
            return true;
        }

        //添加一个命令
        public void AddCommand(uint commandID, FireCommand command)
        {
            // A command for an unknown ID is dropped without being run or destroyed.
            FireCommandCache cache;
            if (mCommandCacheDic.TryGetValue(commandID, out cache))
            {
                cache.AddCommand(command);
            }
        }

        public FireCommand PopCommand(uint commandID)
        {
            FireCommandCache cache;
            if (mCommandCacheDic.TryGetValue(commandID, out cache))
            {
                return cache.PopCommand();
            }
            return null;
        }

        //执行当前缓存中的命令
        public CommandRT Execute(uint commandID, int exeComCount)
        {
            FireCommandCache cache;
            if (mCommandCacheDic.TryGetValue(commandID, out cache))
			{
				return cache.ExecuteCommandCache(exeComCount);
			}
            return CommandRT.CR_Failed;
        }

        //指令的更新时间是不能被暂停的
        public virtual void Update()
        {
            // Both timestamps use real time, so the 5-second budget below does not depend on
            // Time.timeScale.
            float tempStartTime2 = 0;
            float tempStartTime = Time.realtimeSinceStartup;
            bool isCostTime = false;
            // Caches run in dictionary order. Commands run from here must not create or delete
            // caches, because changing the dictionary during this foreach throws
            // InvalidOperationException.
            foreach (FireCommandCache cache in mCommandCacheDic.Values)
            {
                float blockTime = cache.GetBlockTime();
                // Block time is counted in updates, not seconds. It drops by 1 per Update, so a
                // block time of 3 skips this cache for 3 updates.
                if (blockTime <= 0f)
                {
                    for (int i = 0; i < cache.GetCommandCount(); ++i)
                    {
                        // Each pass runs one command. A blocking command ends work on this cache
                        // only; the other caches still run.
                        CommandRT rlt = cache.ExecuteCommandCache(1);
                        if (rlt == CommandRT.CR_Block)
                        {
                            break;
                        }
                        tempStartTime2 = Time.realtimeSinceStartup;

                        // Once more than 5 seconds have passed since this Update began, the
                        // remaining caches wait for the next update.
                        if ((tempStartTime2 - tempStartTime) > 5)
                        {
                            isCostTime = true;
                            break;
                        }
                    }
                }
                else
                { 
                    --blockTime;
                    cache.SetBlockTime(blockTime);
                }

                if (isCostTime == true)
                {
                    break;
                }
            }
        }

    }
}

/*
 * Lazily creates one shared ObjectRoot, which hands out the transforms of four named scene
 * containers for ships, monsters, terrain and bullets. Each getter resolves its container once: it
 * first searches the scene by name, and otherwise creates an empty GameObject. The result is
 * cached in a field for later calls.
 */
using UnityEngine;

namespace PririVia
{
    public class ObjectRoot 
    {
        /// <summary>
        /// Created on the first call to Sington and kept in a static field, so the cached container
        /// fields outlive scene loads.
        /// </summary>
        private static ObjectRoot mObjectRoot = null;
        public static ObjectRoot Sington() 
        {
            if (mObjectRoot == null) 
            {
                mObjectRoot = new ObjectRoot();
            }
            return mObjectRoot;
        }

        private GameObject mShipsRoot;
        private GameObject mMonstersRoot;
        private GameObject mTerrainRoot;
        private GameObject mBulletsRoot;

        public Transform GetShipsRoot()
        {
            // Unity's overloaded null check also treats a destroyed GameObject as null. So after a
            // scene unload destroys a container, the next call to each getter finds or recreates
            // it instead of returning a dead object.
            if (mShipsRoot == null)
            {    
                // GameObject.Find returns only active objects, so an inactive container of this
                // name is not found and a second one with the same name is created.
                mShipsRoot = GameObject.Find("ShipsRoot");  
                if (mShipsRoot == null)
                {
                    // A new container sits at the world origin with identity rotation and unit
                    // scale, so children placed under it have local coordinates equal to world
                    // coordinates.
                    mShipsRoot = new GameObject("ShipsRoot");
                    mShipsRoot.transform.position = Vector3.zero;
                    mShipsRoot.transform.localRotation = Quaternion.identity;
                    mShipsRoot.transform.localScale = Vector3.one;
                }
            }

            if ( mShipsRoot != null )
            {
                return mShipsRoot.transform;
            }

            return null;
        }

        public Transform GetMonstersRoot()
        {
            if (mMonstersRoot == null)
            {    
                mMonstersRoot = GameObject.Find("MonstersRoot");  
                if (mMonstersRoot == null)
                {
                    mMonstersRoot = new GameObject("MonstersRoot");
                    mMonstersRoot.transform.position = Vector3.zero;
                    mMonstersRoot.transform.localRotation = Quaternion.identity;
                    mMonstersRoot.transform.localScale = Vector3.one;
                }
            }

            if ( mMonstersRoot != null )
            {
                return mMonstersRoot.transform;
            }

            return null;
        }

        public Transform GetTerrainRoot()
        {
            if (mTerrainRoot == null)
            {    
                mTerrainRoot = GameObject.Find("TerrainRoot");  
                if (mTerrainRoot == null)
                {
                    mTerrainRoot = new GameObject("TerrainRoot");
                    mTerrainRoot.transform.position = Vector3.zero;
                    mTerrainRoot.transform.localRotation = Quaternion.identity;
                    mTerrainRoot.transform.localScale = Vector3.one;
                }
            }

            if ( mTerrainRoot != null )
            {
                return mTerrainRoot.transform;
            }

            return null;
        }

        public Transform GetBulletsRoot()
        {
            if (mBulletsRoot == null)
            {    
                mBulletsRoot = GameObject.Find("BulletsRoot");  
                if (mBulletsRoot == null)
                {
                    mBulletsRoot = new GameObject("BulletsRoot");
                    mBulletsRoot.transform.position = Vector3.zero;
                    mBulletsRoot.transform.localRotation = Quaternion.identity;
                    mBulletsRoot.transform.localScale = Vector3.one;
                }
            }

            if ( mBulletsRoot != null )
            {
                return mBulletsRoot.transform;
            }

            return null;
        }
    }
}

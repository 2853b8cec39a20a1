/*
 * Holds the scene definition table in a lazily created singleton: InitTables asks FireResMgr for
 * the asset, and OnLoadTables parses it into mSceneDefTabFile, whose presence LoadFinish reports.
 */
using System;
using UnityEngine;


namespace FireEngine
{
    public class FireTableMgr
    {
        private static FireTableMgr sFireTableManager = null;
        public FireTABFile mSceneDefTabFile = null;

        public bool LoadFinish
        {
            get { return mSceneDefTabFile != null; }
        }

        public static FireTableMgr Sington()
        {
            if (sFireTableManager == null)
            {
                sFireTableManager = new FireTableMgr();
            }

            return sFireTableManager;
        }

        public void InitTables()
        {
            FireResMgr.Sington().GetAsset(PririVia.FrameDefine.scene_def, OnLoadTables);
        }

        /// <summary>
        /// Load callback. A null asset leaves the table unset, so LoadFinish stays false. The file
        /// is parsed completely before it is published.
        /// </summary>
        void OnLoadTables(string name, UnityEngine.Object obj)
        {
            if (obj == null)
            {
                mSceneDefTabFile = null;
                return;
            }

            TextAsset textAsset = obj as TextAsset;
            FireTABFile file = new FireTABFile(obj.name);

            file.OpenFromFile(textAsset);

            mSceneDefTabFile = file;
        }

        public void Destory()
        {
            mSceneDefTabFile = null;
            sFireTableManager = null;
        }
    }
}

/*
 * Wraps a placed building entity. When its resources load, it gets a BoxCollider sized from its
 * bounds and trimmed for its building type, then a UgcBuildingComp that receives the building data
 * and handles the footprint and upgrade UI. On an upgrade, the previous level's building is
 * removed from UgcMgr and destroyed before the new one registers itself and announces that loading
 * is complete. The footprint methods forward to the component, fetching it from the GameObject
 * when it is not cached. A second entity type spawns a collect button object above a base
 * building.
 */
using System;

using UnityEngine;

using FireEngine;



namespace PririVia
{
    public class UgcBuilding : FireEntity
    {
        //当前是建造还是升级
        public bool buildingIsTemp = false;
        
        //公会建筑升级时刷新UI按钮
        public bool refreshUIButtons = false;

        //操作建筑的脚本
        private UgcBuildingComp buildingComp = null;
        
        //升级之前的建筑
        public UgcBuilding preLevelBuilding = null;
        
        //公会建筑脚本自身数据
        private UgcBuildingInfo ugcData = null;
        /// <summary>
        /// Setting the data also pushes it to the component and refreshes the control range, but
        /// only when the GameObject already exists; before loading, OnLoadRes hands the data to the
        /// newly added component instead.
        /// </summary>
        public UgcBuildingInfo mUgcData
        {
            get
            {
                return ugcData;
            }
            set
            {
                ugcData = value;
                if (GameObject != null)
                {
                    buildingComp = GameObject.GetComponent<UgcBuildingComp>();
                    if (buildingComp != null)
                    {
                        buildingComp.mUgcData = ugcData;

                        buildingComp.UpdateControlRange();
                    }
                }
            }
        }
        
        public float CollectTime
        {
            get
            {
                // Returns 10 when no data is set; otherwise returns mAmountPerSecond unchanged.
                float time = 10;
                if (ugcData != null)
                {
                    time = ugcData.mAmountPerSecond;
                }
                return time;
            }
        }

        public UgcBuilding(ulong id, uint commandID)
            : base(id, commandID)
        {
        }       
        
        public void SelectedBuildingFootprint()
        {
            // Caches the component on first use; does nothing until both the GameObject and the
            // component exist.
            if (buildingComp == null && GameObject != null)
            {
                buildingComp = GameObject.GetComponent<UgcBuildingComp>();
            }

            if (buildingComp != null)
            {
                buildingComp.SetSelectionMutex(false, false);
            }
        }

        public void OpenBuildingFootprint(bool state=false)
        {
            // Fetches the component again on every call rather than reusing the cached one.
            if (GameObject != null && GameObject != null)
            {
                buildingComp = GameObject.GetComponent<UgcBuildingComp>();
            }

            if (buildingComp != null)
            {
                buildingComp.OpenBuildingFootprint(state);
            }
        }

        public void CloseBuildingFootprint()
        {
            if (buildingComp == null && GameObject != null)
            {
                buildingComp = GameObject.GetComponent<UgcBuildingComp>();
            }

            if (buildingComp != null)
            {
                buildingComp.CloseBuildingFootprint();
            }
        }

        public void CloseBuildUpgradeStateBar()
        {
            if (buildingComp == null && GameObject != null)
            {
                buildingComp = GameObject.GetComponent<UgcBuildingComp>();
            }
            if (buildingComp != null)
            {
                buildingComp.CloseBuildUpgradeStateBar(true);
            }
        }

        //加载资源后处理
        private void CorrectBuildingBoxCollider(BoxCollider bc)
        {
            // ugcData must be set before resources load, because its type is read here without a
            // null check.
            switch (ugcData.mType)
            {
                case (EnumDef.UgcBuildingType.UGCBUILDINGTYPE_GUARD):
                    // Each axis larger than 10 is capped, x and z at 10 and y at 7, so a (14, 12,
                    // 8) box becomes (10, 7, 8).
                    float boxSizeX = bc.size.x;
                    if (boxSizeX > 10f)
                    {
                        boxSizeX = 10;
                    }
                    float boxSizeY = bc.size.y;
                    if (boxSizeY > 10f)
                    {
                        boxSizeY = 7;
                    }
                    float boxSizeZ = bc.size.z;
                    if (boxSizeZ > 10f)
                    {
                        boxSizeZ = 10;
                    }
                    bc.size = new Vector3(boxSizeX, boxSizeY, boxSizeZ);
                    break;

                case(EnumDef.UgcBuildingType.UGCBUILDINGTYPE_HEALINGTOWER):
                    // Halves the box height and scales the center height by 0.35, so a size y of 6
                    // becomes 3 and a center y of 4 becomes 1.4.
                    bc.size = new Vector3(bc.size.x, bc.size.y * 0.5f, bc.size.z);
                    bc.center = new Vector3(bc.center.x, bc.center.y * 0.35f, bc.center.z);
                    break;

                default:
                    break;
            }
        }

        protected override void OnLoadRes(string strName, UnityEngine.Object obj)
        {
            base.OnLoadRes(strName, obj);

            BoxCollider boxCollider = null;
            // The collider starts from the loaded model's bounds, and the per-type correction is
            // applied afterwards.
            boxCollider = GameObject.AddComponent<BoxCollider>();
            boxCollider.center = Bound.center;
            boxCollider.size = Bound.size;

            //加载UGC建筑物碰撞检测体后再修正碰撞体参数
            this.CorrectBuildingBoxCollider(boxCollider);

            //脚本需要在加载资源后挂载
            UgcBuildingComp newComp = GameObject.AddComponent<UgcBuildingComp>();
            // The component exists only after the resources load, so it receives the data and this
            // entity here.
            newComp.mUgcData = ugcData;
            newComp.mUgcEntity = this;
            
            // On an upgrade, the previous level is unregistered and its GameObject destroyed, then
            // the new component's footprint and selection are set up. The UI refresh event is
            // skipped only while a guide is running with guide info present.
            if (preLevelBuilding != null)
            {
                UgcMgr.Sington().RemoveBuildingList(preLevelBuilding);
                UnityEngine.GameObject.DestroyObject(preLevelBuilding.GameObject);
                
                newComp.GetFootPrintSize();
                newComp.SetSelectionMutex(false, false);
                //不是强制引导时刷新一次界面
                if (!(GuideMgr.Sington().IsGuiding && GuideMgr.Sington().CurrentGuideInfo != null))
                {
                    EventMgr.Sington().FireEvent(EventDef.UGC_UPDATE_UI_BUTTONS, ugcData, GameObject, 0, 0);
                }
            }

            //启动时设置为不可见
            this.HideAtInitialTime();
            GameObject.transform.parent = UgcMgr.Sington().mUgcBuildingRoot.transform;
            
            this.RestoreAtInitialTime();
            
            //放入管理建筑物的列表
            UgcMgr.Sington().AddBuildingList(this);
            EventMgr.Sington().FireEvent(EventDef.BUILDING_LOAD_COMPLETELY, this, null, 0, 0);

            //升级时处理公会建筑隔离带上的相关按键
            if (refreshUIButtons)
            {
                // The component is read back from the GameObject so the upgrade-finished callback
                // runs when refreshUIButtons was set before loading.
                UgcBuildingComp uBuildingComp = GameObject.GetComponent<UgcBuildingComp>();
                if (uBuildingComp != null)
                {
                    uBuildingComp.OnUpgradeFinishCallBack(GameObject);
                }
            }

            //刷新城墙
            if (mUgcData != null)
            {
                // Walls, and any building flagged with mWillRefreshWallState, trigger a harbor
                // wall state refresh once the building is registered.
                if (mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_WALL || mUgcData.mWillRefreshWallState)
                {
                    UgcMgr.Sington().RefreshHarborWallState();
                }
            }
        }
    }


    //完成建筑以后可收集或者升级按钮
    public class UgcCollectButton : FireEntity
    {
        /// <summary>
        /// Building the button sits over; it must be set before resources load, because OnLoadRes
        /// parents to its GameObject.
        /// </summary>
        public UgcBuilding mBaseBuilding = null;
        public bool mCollectOrResearch = true;

        public UgcCollectButton(ulong id, uint commandID)
            : base(id, commandID)
        {

        }

        protected override void OnLoadRes(string strName, UnityEngine.Object obj)
        {
            // Places the loaded object under the building, 10 units up, scaled 4 on x and y and 0
            // on z, and tilted 45 degrees then turned 180, before linking its 3D component back to
            // this entity.
            GameObject go = Global.Instantiate(obj) as GameObject;
            go.transform.parent = mBaseBuilding.GameObject.transform;
            go.transform.localPosition = new Vector3(0f, 10f, 0);
            go.transform.localScale = new Vector3(4f, 4f, 0);
            go.transform.localEulerAngles = new Vector3(45f, 180f, 0f);
            UIUgcCollect3D uUgcCollect = go.AddComponent<UIUgcCollect3D>();
            uUgcCollect.mButtonEntity = this;
        }
    }
}

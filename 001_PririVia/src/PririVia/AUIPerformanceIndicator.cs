/*
 * Shows a debug overlay with frame rate, reserved memory, triangle counts and asset counts. Awake
 * binds the four labels and hides the draw call item. Update refreshes frame rate and memory every
 * frame, and runs the costlier scene scans for triangles and assets at most once every half
 * second. UpdateTriangle must run before UpdateAssets, because it sets mExtraMeshNum, the count of
 * non-terrain meshes that UpdateAssets adds to its total.
 */
using UnityEngine;
using System.Collections.Generic;
using FireEngine;

namespace PririVia
{
    public class AUIPerformanceIndicator : AUIHandler
    {
        UILabel mFPS;
        UILabel  mMemory;
        UILabel mTriangle;
        UILabel mAssets;
        
        /// <summary>
        /// Number of meshes outside the terrain tile list that the last triangle scan counted. It
        /// keeps its previous value when UpdateTriangle returns early.
        /// </summary>
        int mExtraMeshNum = 0;
        float mNextUpdateTime = 0.0f;
        int mMemoryNumber = 10;
        public AUIPerformanceIndicator() 
        {
        
        }
		
        protected override void Awake()
        {
            base.Awake();
            SetViewMode(ViewMode.AUIDebugUI);
            mFPS = GetComponent<UILabel>("FPSData") as UILabel;
            mMemory = GetComponent<UILabel>("MemoryData") as UILabel;
            mTriangle = GetComponent<UILabel>("TriangleData") as UILabel;
            mAssets = GetComponent<UILabel>("AssetsData") as UILabel;
			ShowItem("DrawCall", false);
        }        
		protected override void Update()
        {
            base.Update();
            if (mFPS != null)
            {
                mFPS.text = Game.Sington().MainScript.mFps.ToString(); 
            }
            if (mMemory != null)
            {
                // Reserved memory is shown in whole megabytes, colored white up to 150, yellow
                // from 151 to 200, and red above 200.
                mMemoryNumber = GetMemory((int)Profiler.GetTotalReservedMemory());
                if (mMemoryNumber <= 150)
                {
                    mMemory.color = Color.white;
                }
                else if (mMemoryNumber <= 200)
                {
                    mMemory.color = Color.yellow;

                }
                else
                {
                    mMemory.color = Color.red;
                }
                mMemory.text = "Reserved " + mMemoryNumber + "M";
            }
            
            // The next scan time is set from the current time, so scans are spaced at least 0.5
            // seconds apart regardless of frame rate.
            if (Time.time > mNextUpdateTime)
            {
                UpdateTriangle();
                UpdateAssets();
                mNextUpdateTime = Time.time + 0.5f;
            }
        }
        
		
        /// <summary>
        /// Converts bytes to megabytes and truncates the fraction: 157,286,400 bytes gives 150, and
        /// 158,334,975 bytes still gives 150.
        /// </summary>
        int GetMemory(int bytes)
        {
            return (int)((float)bytes / (1024.0f * 1024.0f));
        }
   
        void UpdateTriangle()
        {
            if (mTriangle == null)
            {
                return;
            }
            if (Camera.main == null)
            {
                return;
            }
            Plane[] planes = GeometryUtility.CalculateFrustumPlanes(Camera.main);
            if (planes == null)
            {
                return;
            }
			mExtraMeshNum = 0;
            int triangleCount = 0;
            int inScreenTriangleCount = 0;
            // Terrain meshes are recorded here so that the later scan over all MeshFilters does
            // not count them a second time.
            Dictionary<GameObject, bool> dic = new Dictionary<GameObject, bool>();
            if (TerrainTiles.Sington() != null && TerrainTiles.Sington().GetMeshList() != null)
            {
                foreach (TerrainTiles.MeshInfo info in TerrainTiles.Sington().GetMeshList())
                {
                    if (info == null || info.go == null || info.go.renderer == null)
                    {
                        continue;
                    }
                    // A mesh counts as on screen if its renderer's bounding box touches the camera
                    // frustum, so a partly visible mesh adds all of its triangles.
                    if (GeometryUtility.TestPlanesAABB(planes, info.go.renderer.bounds))
                    {
                        inScreenTriangleCount += info.triangleCount;
                    }
                    triangleCount += info.triangleCount;
                    dic[info.go] = true;
                }
            }
            MeshFilter[] renders = (MeshFilter[])MonoBehaviour.FindObjectsOfType(typeof(MeshFilter));
            if (renders != null)
            {
                foreach (MeshFilter node in renders)
                {
                    // Meshes that are not readable are skipped, because their triangle data cannot
                    // be read from script.
                    if (node == null || node.sharedMesh == null || node.sharedMesh.isReadable == false || node.gameObject == null || node.gameObject.renderer == null || dic.ContainsKey(node.gameObject))
                    {
                        continue;
                    }
                    // Each triangle uses three indices, so an index array of length 36 gives 12
                    // triangles.
                    int tmpTriangleNum = node.sharedMesh.triangles.Length / 3;
                    if (GeometryUtility.TestPlanesAABB(planes, node.gameObject.renderer.bounds))
                    {
                        inScreenTriangleCount += tmpTriangleNum;
                    }
                    triangleCount += tmpTriangleNum;
					++mExtraMeshNum;
                }
            }
            mTriangle.text = inScreenTriangleCount + "/" + triangleCount;
        }
        void UpdateAssets()
        {
            if (mAssets == null)
            {
                return;
            }
            if (Camera.main == null)
            {
                return;
            }
            Plane[] planes = GeometryUtility.CalculateFrustumPlanes(Camera.main);
            int allAssetsCount = 0;
            int inScreenAssetsCount = 0;
            // The total is the number of tile entries. A tile counts as on screen once any one of
            // its bounds touches the frustum, and the break stops it from being counted again. The
            // extra meshes are added only to the total, not to the on-screen count.
            if (TerrainTiles.Sington() != null && TerrainTiles.Sington().GetTileDic() != null)
            {
                allAssetsCount = TerrainTiles.Sington().GetTileDic().Count;
                if (planes != null)
                {
                    foreach (var pair in TerrainTiles.Sington().GetTileDic())
                    {
                        if (pair.Value != null)
                        {
                            foreach (Bounds bounds in pair.Value.listBounds)
                            {
                                if (GeometryUtility.TestPlanesAABB(planes, bounds))
                                {
                                    ++inScreenAssetsCount;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            allAssetsCount+=mExtraMeshNum;
            mAssets.text = inScreenAssetsCount + "/" + allAssetsCount;
        }
    }
}

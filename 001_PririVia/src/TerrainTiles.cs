/*
 * Builds a terrain from prefab tiles described by block templates. The static entry point destroys
 * any previous instance, creates a tagged singleton GameObject and initializes the extra-texture
 * and tint helpers with the height data. It then groups tiles by asset path so each prefab is
 * loaded only once: from Resources in editor mode, or through the resource manager's callback
 * otherwise. A coroutine per path instantiates the prefab for each of its tiles, tints readable
 * meshes by height layer and pops one loading-progress item per tile. When every distinct path has
 * finished, the last coroutine builds the water edge, attaches decorations, applies extra
 * textures, static-batches outside the editor and raises OnFinish.
 */
using System.Collections;
using System.Collections.Generic;
using PririVia;
using FireEngine;
using UnityEngine;
using System.IO;
using pxtemplate;
using System;

public class TerrainTiles : MonoBehaviour
{
	/// <summary>
	/// Debug record of one mesh object and its triangle count, filled only while RoleModel debug
	/// mode is enabled.
	/// </summary>
	public class MeshInfo
	{
		public GameObject go;
		public int triangleCount;
	}

    public const int GRID_NUM = 102;    // 格子数量
    public const float GRID_SIZE = 5.0f;    // 5米*5米，每格大小
    public const int MAP_SIZE = 512;    // 512*512地图

    /// <summary>
    /// Shared by all instances; built lazily on the first OnRenderObject and flagged so it is
    /// hidden and never saved.
    /// </summary>
    private static Material mLineMaterial;
    /// <summary>
    /// Starts with an empty handler, so invoking it never hits null when nobody has subscribed.
    /// </summary>
    public event System.Action OnFinish = () => { };

    private static TerrainTiles mInst;
    /// <summary>
    /// Counts asset paths whose tile coroutine has run to its end; reaching mAssetDic.Count marks
    /// the whole terrain as loaded.
    /// </summary>
    private int mLoadedAssetNum = 0;
    public TerrainExtraTexture mTerrainExtraTexture;
    public bool isLoadFinished = false;

    /// <summary>
    /// Indexed by the height layer from mTerrainTintColor.GetLayer; a null or too-short list turns
    /// tinting off for the missing layers.
    /// </summary>
    private List<GroundTemplate> mListGrounds;

    /// <summary>
    /// Keyed by template id; templates with id 0 receive synthetic ids counting down from
    /// uint.MaxValue.
    /// </summary>
    private Dictionary<uint, Tile> mTileDic = new Dictionary<uint, Tile>();
	/// <summary>
	/// Maps an asset path to every tile that uses it, so each prefab is requested once; it is
	/// cleared after completion.
	/// </summary>
	private Dictionary<string, List<Tile>> mAssetDic = new Dictionary<string, List<Tile>>();

    private List<MeshInfo> mMeshList = new List<MeshInfo>();

    public bool mapEditor = false;

    public TerrainTintColor mTerrainTintColor = new TerrainTintColor();
    /// <summary>
    /// uint.MaxValue means no selection, while 0 selects the tiles of every asset.
    /// </summary>
    private uint mShowBoundBoxAssetID = uint.MaxValue;
    private List<Bounds> mShowBoundBoxList = new List<Bounds>();

    /// <summary>
    /// Unity runs this when AddComponent creates the component, so mInst points at the newest
    /// instance even before the static method assigns it.
    /// </summary>
    TerrainTiles()
    {
        mInst = this;
    }
    static string TERRAIN_TILES_NAME = "TerrainTiles";

    /// <summary>
    /// Returns the live dictionary rather than a copy, so callers see and can alter the same
    /// entries.
    /// </summary>
    public Dictionary<uint, Tile> GetTileDic()
    {
        return mTileDic;
    }

    public List<MeshInfo> GetMeshList()
    {
        return mMeshList;
    }

    public static TerrainTiles Sington()
    {
        return mInst;
    }

    /// <summary>
    /// Returns without touching the current terrain when the map came from the map editor or when
    /// there are no templates. Extra texture and tint are initialized before loading because
    /// LoadAllTerrainPrefabs starts extra-texture loading and Tint relies on GetLayer.
    /// </summary>
    public static void CreateTerrainTilesWithData(List<BlockTemplate> templateData, byte[] terrainHeight, List<GroundTemplate> grounds, bool editor = false)
    {
        if (Game.Sington().IsMapGeneratedByMapEditor())
        {
            return;
        }

        if (templateData == null || templateData.Count == 0)
        {
            return;
        }
        DestroyTerrainTiles();
        GameObject terrainTiles = new GameObject(TERRAIN_TILES_NAME);
        terrainTiles.tag = Util.SINGLETON_TAG;
        terrainTiles.transform.localPosition = new Vector3(0, 0, 0);
        terrainTiles.transform.localScale = Vector3.one;
        terrainTiles.transform.localEulerAngles = Vector3.zero;
        mInst = terrainTiles.AddComponent<TerrainTiles>();

        mInst.mListGrounds = grounds;
        mInst.mapEditor = editor;

        mInst.mTerrainExtraTexture = terrainTiles.AddComponent<TerrainExtraTexture>();
        mInst.mTerrainExtraTexture.Init(mInst, terrainHeight);

        mInst.mTerrainTintColor.Init(terrainHeight);

        mInst.LoadAllTerrainPrefabs(templateData);
    }

    /// <summary>
    /// Empties the old instance's caches before its object is destroyed, so no stale tiles or
    /// materials stay referenced through mInst.
    /// </summary>
    static void DestroyTerrainTiles()
    {
        if (mInst != null)
        {
            mInst.mDicMaterial.Clear();
            mInst.mTileDic.Clear();
            mInst.mAssetDic.Clear();
			mInst.mMeshList.Clear();
            mInst.mShowBoundBoxList.Clear();
        }
        Util.Destroy<TerrainTiles>(Util.SINGLETON_TAG);
    }

	/// <summary>
	/// Pairs a material with the height layer its tint parameters were set for.
	/// </summary>
	private struct LayerMaterial
	{
        public Material material;
		public int layer;
	}
    private Dictionary<Material, List<LayerMaterial>> mDicMaterial = new Dictionary<Material, List<LayerMaterial>>();
    /// <summary>
    /// For each source material, the first layer requested reuses the source itself, and every
    /// further distinct layer gets its own copy. Example: M asked for layer 2, then 0, then 2
    /// returns M, a new copy for layer 0, then M again.
    /// </summary>
    private Material GetMaterial(Material material, int layer)
    {
		List<LayerMaterial> ms = null;
        mDicMaterial.TryGetValue(material, out ms);
        if (ms == null)
        {
			ms = new List<LayerMaterial>();
            mDicMaterial[material] = ms;
        }
		for (int i=0; i<ms.Count; ++i)
		{
			if (ms[i].layer == layer)
			{
				return ms[i].material;
			}
		}
		LayerMaterial longMaterial = new LayerMaterial();
		longMaterial.material = ((0 == ms.Count)? material: new Material(material));
		longMaterial.layer = layer;
		ms.Add(longMaterial);
		return longMaterial.material;
    }

    /// <summary>
    /// Toggles the display. Calling again with the same id while boxes are shown hides them; any
    /// other call rebuilds one box per matching tile. Bounds exist only if debug mode filled
    /// listBounds during loading.
    /// </summary>
    public void ShowBoundBox(uint assetID)
    {
        if (mShowBoundBoxAssetID == assetID && mShowBoundBoxList.Count > 0)
        {
            mShowBoundBoxAssetID = uint.MaxValue;
            mShowBoundBoxList.Clear();
        }
        else
        {
            mShowBoundBoxAssetID = assetID;
            mShowBoundBoxList.Clear();
            foreach (var tileInfo in mTileDic)
            {
                if (assetID == 0 || assetID == tileInfo.Value.template.assetid)
                {
                    if (tileInfo.Value.listBounds.Count <= 0)
                        continue;
                    // Starts from the first bound and grows with Encapsulate, giving the smallest
                    // axis-aligned box that holds all of the tile's renderers.
                    Bounds newBounds = tileInfo.Value.listBounds[0];
                    for (int i = 1; i < tileInfo.Value.listBounds.Count; i++)
                    {
                        newBounds.Encapsulate(tileInfo.Value.listBounds[i]);
                    }
                    mShowBoundBoxList.Add(newBounds);
                }
            }
        }
    }

    /// <summary>
    /// Runs on every camera render and draws in immediate mode; the line material is compiled from
    /// the inline shader source only once.
    /// </summary>
    void OnRenderObject()
    {
        if (mLineMaterial == null)
        {
            mLineMaterial = new Material(
            "Shader \"Lines/Colored Blended\" {" +
            "SubShader { Pass { " +
            "    Blend SrcAlpha OneMinusSrcAlpha " +
            "    ZWrite Off Cull Off Fog { Mode Off } " +
            "    BindChannels {" +
            "      Bind \"vertex\", vertex Bind \"color\", color }" +
            "} } }");
            mLineMaterial.hideFlags = HideFlags.HideAndDontSave;
            mLineMaterial.shader.hideFlags = HideFlags.HideAndDontSave;
        }
        mLineMaterial.SetPass(0);
        if (mShowBoundBoxList.Count > 0)
        {
            GL.Begin(GL.LINES);
            GL.Color(Color.white);
            foreach (Bounds bounds in mShowBoundBoxList)
            {
                // Extents are half-sizes, so adding 20 lengthens each box by 20 above and 20 below
                // its renderers.
                Util.RenderWireBox(bounds.center, bounds.extents + new Vector3(0, 20.0f, 0));
            }
            GL.End();
        }

        mTerrainTintColor.Render();
    }

    /// <summary>
    /// Works in two passes: it first registers every template as a tile, then groups tiles by
    /// resolved asset path and starts one load per path. If no path resolves, no load starts and
    /// OnFinish is not raised from here.
    /// </summary>
    void LoadAllTerrainPrefabs(List<BlockTemplate> templateData)
    {
        uint maxID = 0;
        mDicMaterial.Clear();
        mTileDic.Clear();

        foreach (BlockTemplate item in templateData)
        {
            Tile blockTile = new Tile();
            blockTile.template = item;
            blockTile.go = null;

			// Example: the first id-0 template becomes uint.MaxValue, the next becomes
			// uint.MaxValue - 1, and so on.
			if (blockTile.template.id == 0)
                blockTile.template.id = uint.MaxValue - maxID++;

            // A repeated id overwrites the earlier tile, so the last template with that id wins.
            mTileDic[blockTile.template.id] = blockTile;
        }

        mLoadedAssetNum = 0;
		mMeshList.Clear();
        mAssetDic.Clear();
        foreach (var tileInfo in mTileDic)
        {
            Tile tile = tileInfo.Value;
            string modelPath = string.Empty;
            if (mapEditor)
            {
                modelPath = FireVersionFile.Sington().GetAssetFullNameByID(tile.template.assetid);
                string fullPath = modelPath + ".prefab";

                // A missing prefab file is only logged; the tile is still grouped, and its later
                // load passes a null prefab.
                if (File.Exists(fullPath) == false)
                {
                    Debug.LogError(fullPath + " does not exist.");
                }
            }
            else
            {
                modelPath = FireVersionFile.Sington().GetAssetByID(tile.template.assetid);
            }
            // Tiles with no resolvable path get no progress item and are never instantiated.
            if (modelPath == null || modelPath.Length == 0)
            {
                continue;
            }
            List<Tile> tileList = null;
            mAssetDic.TryGetValue(modelPath, out tileList);
            if (tileList == null)
            {
                tileList = new List<Tile>();
                mAssetDic[modelPath] = tileList;
            }
            tileList.Add(tile);

            // Pushes one item per tile, balanced by the single PopItem per tile in
            // LoadTerrainTileByPrefabCo.
            LoadingProcessManager.Sington().PushItem(1);
        }

        mTerrainExtraTexture.LoadExtraTexture();

        List<string> loadedKeys = new List<string>(mAssetDic.Keys);
        foreach (string key in loadedKeys)
        {
            if (mapEditor)
            {
                StartCoroutine(TerrainTileLoadPrefab(key));
            }
            else
            {
                FireResMgr.Sington().GetAsset(key, OnTerrainTileLoaded);
            }
        }
    }

    /// <summary>
    /// Resources.Load needs a path relative to a Resources folder, so everything through the last
    /// "/Resources/" is cut. For example "Assets/Resources/Terrain/Rock" becomes "Terrain/Rock".
    /// The full path is still passed on, because it is the mAssetDic key.
    /// </summary>
    IEnumerator TerrainTileLoadPrefab(string path)
    {
        string loadPath = path;
        string key = "/Resources/";
        int index = path.LastIndexOf(key);
        if (index >= 0)
            loadPath = path.Substring(index + key.Length);
        var objOri = Resources.Load(loadPath);
        if (objOri != null)
        {
            StartCoroutine(LoadTerrainTileByPrefabCo(path, objOri));
        }
        else
        {
            // A prefab that fails to load still runs through the tile loop without a prefab, so its
            // progress items are popped and it counts as finished for the completion check.
            StartCoroutine(LoadTerrainTileByPrefabCo(path, null));
        }
        yield return 0;
    }
    /// <summary>
    /// The resource manager's callback; resName must match the key used in mAssetDic, or no tiles
    /// are found.
    /// </summary>
    void OnTerrainTileLoaded(string resName, UnityEngine.Object obj)
    {
        StartCoroutine(LoadTerrainTileByPrefabCo(resName, obj));
    }

    /// <summary>
    /// Handles all tiles of one asset path. It still pops progress and counts the path as done when
    /// the tile list or prefab is missing.
    /// </summary>
    IEnumerator LoadTerrainTileByPrefabCo(string resName, UnityEngine.Object prefab)
    {
		List<Tile> tileList = null;
        mAssetDic.TryGetValue(resName, out tileList);
        float randomScale = 1.0f;
		if (tileList != null)
        {
            int tileNumber = 0;
			foreach (var tile in tileList)
            {
                GameObject go = null;
                if (prefab != null)
                {
                    go = Global.Instantiate(prefab) as GameObject;
                }
                // Tiles that already have an object are not placed again.
                if (tile != null &&
					tile.go == null && 
					go != null)
                {
                    go.transform.parent = this.transform;
                    // The template's z becomes Unity's vertical axis. Template (x=10, y=20, z=3)
                    // is placed at (10, 3, 20).
                    go.transform.localPosition = new Vector3(tile.template.x, tile.template.z, tile.template.y);

                    randomScale = 1.0f;
                    // Only values in (0, 1] apply. For example 0.2 gives a uniform scale between
                    // 0.8 and 1.2; any other value keeps 1.
                    if (tile.template.random_rang>0 && tile.template.random_rang<=1)
                    {
                        randomScale = UnityEngine.Random.Range(1.0f-tile.template.random_rang, 1.0f+tile.template.random_rang);
                    }
                    go.transform.localScale = new Vector3(randomScale, randomScale, randomScale);

                    // The template rotation is offset by 180 degrees about the vertical axis.
                    go.transform.localEulerAngles = new Vector3(0, 180 + tile.template.rotation, 0);
                    tile.go = go;
					Component[] filters = tile.go.GetComponentsInChildren(typeof(MeshFilter));
                    if (filters != null)
                    {
                        foreach (MeshFilter filter in filters)
                        {
							// Only readable meshes are processed, since Tint reads vertices and
							// debug mode reads triangles.
							if (filter != null && filter.sharedMesh != null && filter.sharedMesh.isReadable)
							{
								if (filter.gameObject != null && 
								    filter.gameObject.name == "Quad" &&
								    filter.transform.parent != null &&
								    filter.transform.parent.gameObject != null && 
								    filter.transform.parent.gameObject.name == "EffectEnvironmentGenericShadow")
								{
									// The quad under an object named
									// EffectEnvironmentGenericShadow stays non-static; every other
									// processed mesh is marked static.
									filter.gameObject.isStatic = false;
								}
								else
								{
									filter.gameObject.isStatic = true;
								}

								if (RoleModel.Sington().debugModeEnable)
								{
									MeshInfo info = new MeshInfo();
									// The index array holds three entries per triangle.
									info.triangleCount = filter.sharedMesh.triangles.Length/3;
									info.go = filter.gameObject;
									mMeshList.Add(info);
								}

								// The template's z, which is the height, selects the ground layer.
								Tint(filter, tile.template.z);
							}
                        }
                    }

                    if (RoleModel.Sington().debugModeEnable)
                    {
                        tile.listBounds.Clear();
                        // Includes inactive children, so hidden renderers also contribute to the
                        // bounding box that ShowBoundBox draws.
                        Transform[] transforms = tile.go.GetComponentsInChildren<Transform>(true);
                        if (transforms != null)
                        {
                            foreach (var trans in transforms)
                            {
                                if (trans != null && trans.gameObject != null && trans.gameObject.renderer != null)
                                {
                                    tile.listBounds.Add(trans.gameObject.renderer.bounds);
                                }
                            }
                        }
                    }
                }
                // Pops even when no object was made, keeping progress matched with the push made
                // for every grouped tile.
                LoadingProcessManager.Sington().PopItem(1);
                tileNumber++;
                // The counter is always at least 1 here, so the coroutine yields after every tile
                // and places one tile per frame.
                if (tileNumber >= 1)
                {
                    tileNumber = 0;
                    yield return 0;
                }
            }
        }

        // The coroutine that finishes last runs the final steps. With 3 distinct paths, the third
        // one to finish brings the count to 3.
        mLoadedAssetNum++;
        if (mLoadedAssetNum >= mAssetDic.Count)
        {
            // Waits at most one frame for pending textures; this is not a loop.
            if (mTerrainExtraTexture.loadingTextureCount > 0)
                yield return 0;

            if (mListGrounds != null && mListGrounds.Count > 0)
            {
                // The water edge is built only when ground data exists, and it is tinted with the
                // layer for height -10.
                GameObject go = mTerrainTintColor.GenerateWaterEdge(3);
                if (go != null)
                {
                    Tint(go.GetComponent<MeshFilter>(), -10);
                }
            }

            AttachDecoration();

            mTerrainExtraTexture.ApplyExtraTexture();
            // Polls each frame until the extra-texture helper clears its busy flag.
            while (mTerrainExtraTexture.mbApplyExtraTexture)
                yield return 0;

			if(!mapEditor)
				StaticBatch();
			
            mAssetDic.Clear();

            OnLoadTerrainFinish();
        }
        yield return 0;
    }

    void OnLoadTerrainFinish()
    {
        isLoadFinished = true;
        OnFinish();
    }

	/// <summary>
	/// Moves each tile that has a parent id onto the nearest unused attach point in its parent's
	/// hierarchy. Type 3 looks for ShoreEdgeAttach and other types look for DecorationAttach.
	/// Because an attach point is taken by only one tile, which tile wins a contested point depends
	/// on dictionary order.
	/// </summary>
	void AttachDecoration()
	{
        Dictionary<Transform, bool> transUsedDic = new Dictionary<Transform, bool>();
		foreach (var child in mTileDic)
		{
			Tile subTile = child.Value;
			if (subTile == null || subTile.template == null || 
                subTile.template.parent == 0 || subTile.go == null)
			{
				continue;
			}
			Tile parentTile = null;
			mTileDic.TryGetValue(subTile.template.parent, out parentTile);
			if (parentTile == null || parentTile.template == null || parentTile.go == null)
			{
				continue;
			}
			string subName = null;
			if (subTile.template.type == 3)
            {
				subName = "ShoreEdgeAttach";
            }
			else
			{
				subName = "DecorationAttach";
			}
			List<Transform> subList = new List<Transform>();
			Transform[] children = parentTile.go.GetComponentsInChildren<Transform>(true);
			foreach (var trans in children)
			{
				if (trans.name == subName && !transUsedDic.ContainsKey(trans))
				{
                    subList.Add(trans);
                }
			}
			// A large starting distance; the nearestTrans null check already makes the first
			// candidate win.
			float minDis = 0xFFFFFFFF;
			Transform nearestTrans = null;
			foreach (var trans in subList)
			{
				float currentDis = Vector3.Magnitude(subTile.go.transform.position-trans.position);
				if (nearestTrans == null || currentDis < minDis)
				{
					nearestTrans = trans;
					minDis = currentDis;
				}
			}
			if (nearestTrans != null)
			{ 
				// Resetting the local transform makes the decoration adopt the attach point's pose
				// and drops its own template placement, scale and random scale.
				subTile.go.transform.parent = nearestTrans;
				subTile.go.transform.localPosition = Vector3.zero;
				subTile.go.transform.localScale = Vector3.one;
				subTile.go.transform.localEulerAngles = Vector3.zero;
				transUsedDic.Add(nearestTrans, true);
			}
		}
	}

    /// <summary>
    /// Example outside the editor in stage mode with StageId 12: the paths are base +
    /// "stage/mask_12.png" and base + "stage/config_12.txt". PVP or UGC forces the "ugc" folder
    /// with id 1, and an unmatched mode returns both paths empty.
    /// </summary>
    public void GetConfigFilePath(out string configPathName, out string maskPathName)
    {
        if (mapEditor)
        {
            configPathName = "Assets/Resources/Terrain/";
        }
        else
        {
            configPathName = FireResMgr.Sington().FileRelativePath + "template/terrain/";
        }

		uint missionId = BattleMgr.Sington().StageId;
		string subFolder = string.Empty;
        if (BattleMgr.Sington().BattleMode == EnumBattleMode.BATTLE_MODE_PVP
         || Game.Sington().GameStatus == GameStatus.UGC)
		{
			subFolder = "ugc";
			missionId = 1;
		}
		else if ((int)BattleMgr.Sington().BattleMode == 0)
		{
			subFolder = "stage";
		}
        else if (BattleMgr.Sington().BattleMode == EnumBattleMode.BATTLE_MODE_EVENT)
        {
            subFolder = "event";
        }

        if (subFolder.Length <= 0)
        {
            configPathName = string.Empty;
            maskPathName = string.Empty;
            return;
        }
        configPathName = configPathName + subFolder;
        // The mask path is built before configPathName gains its file suffix; the reverse order
        // would nest the file names.
        maskPathName = configPathName + "/mask_" + missionId + ".png";
        configPathName = configPathName + "/config_" + missionId + ".txt";
    }
	
	/// <summary>
	/// Groups leaf renderers under this object by shared material instance and combines each group
	/// under its own child of a new "StaticBatchingUtility" root. That root is created at the scene
	/// root, not under this object.
	/// </summary>
	public void StaticBatch()
	{
		Transform[] subs = transform.GetComponentsInChildren<Transform>();
		Dictionary<int, List<GameObject>> groups = new Dictionary<int, List<GameObject>>();
		foreach(var sub in subs)
		{
			// Only transforms with no children are taken, so renderers on nodes that have children
			// are left unbatched.
			if(sub != null && sub.gameObject != null && 
				sub.gameObject != this.gameObject && 
				sub.gameObject.renderer != null &&
				sub.gameObject.renderer.sharedMaterial != null &&
				sub.childCount == 0)//it is a mesh
			{
				int id = sub.gameObject.renderer.sharedMaterial.GetInstanceID();
				if(!groups.ContainsKey(id))
				{
					groups.Add(id, new List<GameObject>());
				}
				groups[id].Add(sub.gameObject);
			}
		}
		
		GameObject root = new GameObject("StaticBatchingUtility");
		List<List<GameObject>> wholeList = new List<List<GameObject>>(groups.Values);
		for(int i = 0; i < wholeList.Count; ++i)
		{
			if(wholeList[i].Count == 0)
				continue;
			GameObject[] gos = wholeList[i].ToArray();
            if (gos[0].renderer.sharedMaterial.renderQueue > 2450
			 && gos[0].renderer.sharedMaterial.renderQueue < 4000)
            {
                // Queues between 2450 and 4000 are set to 2451, for example 3000 becomes 2451.
                // This changes the shared material for every object that uses it.
                gos[0].renderer.sharedMaterial.renderQueue = 2450 + 1;
            }

            GameObject tempRoot = new GameObject(gos[0].renderer.sharedMaterial.GetInstanceID().ToString());
			tempRoot.transform.parent = root.transform;
			StaticBatchingUtility.Combine(gos, tempRoot);
		}
	}
	
	/// <summary>
	/// Picks the ground layer from the height and clamps negative layers to 0. It acts only on
	/// shaders whose name ends in " Tint": it swaps in that layer's material, sets its tint
	/// parameters, and writes per-vertex colours with Perlin noise in red and the layer ratio in
	/// alpha.
	/// </summary>
	private void Tint(MeshFilter meshFilter, float objectY)
	{
		if (meshFilter == null || meshFilter.mesh == null ||
			meshFilter.gameObject == null || 
			meshFilter.gameObject.renderer == null || 
			meshFilter.gameObject.renderer.sharedMaterial == null ||
			meshFilter.gameObject.renderer.sharedMaterial.shader == null)
		{
			return;
		}
		int layer = mTerrainTintColor.GetLayer(objectY);
		if (layer < 0)
		{
			layer = 0;
		}
		if (mListGrounds == null || layer >= mListGrounds.Count)
		{
			return;
		}
		GroundTemplate ground = mListGrounds[layer];
		if (ground == null)
		{
			return;
		}
		string shaderName = meshFilter.gameObject.renderer.sharedMaterial.shader.name;
		if (shaderName != null && shaderName.EndsWith(" Tint"))
		{
			// Byte colour channels are scaled to 0..1, for example 128 becomes about 0.502.
			Vector4 tintColor = new Vector4((int)ground.red_value/255.0f, (int)ground.greed_value/255.0f, (int)ground.blue_value/255.0f, 0);
			// Switches to the per-layer material before setting parameters, so tiles on other
			// layers keep their own tint values.
			meshFilter.gameObject.renderer.sharedMaterial = GetMaterial(meshFilter.gameObject.renderer.sharedMaterial, layer);
			
			meshFilter.gameObject.renderer.sharedMaterial.SetVector("_TintColor", tintColor);
			meshFilter.gameObject.renderer.sharedMaterial.SetFloat("_Gradient", ground.gradient);
			meshFilter.gameObject.renderer.sharedMaterial.SetFloat("_StartRatio", ground.start_ratio);
			meshFilter.gameObject.renderer.sharedMaterial.SetFloat("_EndRatio", ground.end_ratio);
			
			Matrix4x4 matrix4x4 = meshFilter.gameObject.transform.localToWorldMatrix;
			// MeshFilter.mesh gives this object its own mesh instance, so the vertex colours do
			// not touch the shared mesh asset.
			Color[] colors = new Color[meshFilter.mesh.vertices.Length];
			int count = meshFilter.mesh.vertices.Length;
			Vector3[] vertices = meshFilter.mesh.vertices;
			for (int index = 0; index < count; index++)
			{
				Vector3 worldPos = matrix4x4.MultiplyPoint(vertices[index]);
				float ratio = mTerrainTintColor.GetRatio(worldPos, layer, ground.start_distance);
				float noise = Mathf.PerlinNoise(worldPos.x, worldPos.z);
				colors[index] = new Color(noise, 0, 0, ratio);
			}
			meshFilter.mesh.colors = colors;
		}
	}

    /// <summary>
    /// Runtime state for one template: its instantiated object, which stays null until loaded or if
    /// loading fails, and the renderer bounds collected in debug mode.
    /// </summary>
    public class Tile
    {
        public BlockTemplate template;
        public GameObject go;
        public List<Bounds> listBounds = new List<Bounds>();
    }
}

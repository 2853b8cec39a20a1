using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TerrainExtraTexture : MonoBehaviour
{
	public const int MAX_LAYER_NUM = 8;
	public const int MASK_TEXTURE_NUM = 4;
	
	/// <summary>
	/// Config line i fills slot i, which becomes shader property _Texture(i+1); the constructor
	/// fills every slot, so slots start non-null.
	/// </summary>
	public TextureInfo[] textureArray = new TextureInfo[MASK_TEXTURE_NUM];

	public class TextureInfo
	{
		public ulong assetid;
		public string name;
		public Texture texture;
		public Vector2 scale = Vector2.one;
		public Vector2 offset = Vector2.zero;
		
		public bool IsDataEqual(TextureInfo rht)
		{
			return assetid == rht.assetid &&
				name == rht.name &&
				texture == rht.texture &&
				scale == rht.scale &&
				offset == rht.offset;
		}
		
		/// <summary>
		/// Restores the same defaults as the field initializers: no asset, unit scale and zero
		/// offset.
		/// </summary>
		public void Clear()
		{
			assetid = 0;
			name = null;
			texture = null;
			scale = Vector2.one;
			offset = Vector2.zero;
		}
	}

	const int MASK_TEXTURE_SIZE = 1024;
	const float UPDATE_INTERVAL = 0.3f;
	
	TerrainTiles mTerrain = null;

	public int loadingTextureCount = 0;
	float mUpdateDeltaTime = 0.0f;

	public TerrainExtraTexture()
	{
		for (int i = 0; i < textureArray.Length; i++)
		{
			textureArray[i] = new TextureInfo();
		}
	}

	// Use this for initialization
	public void Init(TerrainTiles terrainTiles, byte[] terrainHeight)
	{
		mTerrain = terrainTiles;
	}
	
	public void LoadExtraTexture()
	{
		StartCoroutine(_LoadExtraTexture(true));
	}
	
	/// <summary>
	/// With force true, each parsed slot is replaced by a fresh TextureInfo, so oldAssetID reads 0
	/// and editor mode reloads every nonzero asset.
	/// </summary>
	public IEnumerator _LoadExtraTexture(bool force)
	{
		if (mTerrain == null)
			yield break;
		loadingTextureCount = 0;
	
		string configPathName, maskPathName;
		mTerrain.GetConfigFilePath(out configPathName, out maskPathName);
		if (configPathName == null || configPathName.Length <= 0)
			yield break;
		string allText = string.Empty;
		if (mTerrain.mapEditor)
		{
			if (System.IO.File.Exists(configPathName))
			{
                try
                {
    				using (System.IO.StreamReader sr = System.IO.File.OpenText(configPathName))
    				{
    					allText = sr.ReadToEnd();
    					sr.Close();
    				}
				}
				catch (Exception e)
				{
					Debug.LogError("Load terrain decoration file fail " + e.ToString());
					yield break;
				}
			}
		}
		else 
		{
			if (Application.platform != RuntimePlatform.IPhonePlayer)
				configPathName = "file:///" + configPathName;
			WWW www = PririVia.Global.NewWWW(configPathName);	
			yield return www;
			// A failed fetch exits here and leaves textureArray as it was.
			if (www.error != null)
                yield break;
            allText = www.text;
		}

		const int ITEM_NUM = 5;//AssetId, ScaleX, ScaleY, OffsetX, OffsetY
		char[] trim = new char[]{' ', '\n', '\t', '\r'};
		// Only the first MASK_TEXTURE_NUM lines are used; a trailing '\r' from CRLF files is
		// trimmed below.
		string[] configs = allText.Split('\n');
		for (int iTexture = 0; iTexture < configs.Length; iTexture++)
		{
			if (iTexture >= textureArray.Length)
				break;
			if (force || textureArray[iTexture] == null)
				textureArray[iTexture] = new TextureInfo();			
			string config = configs[iTexture];
			// A truly empty line stops parsing, so later slots keep their earlier data; a
			// whitespace-only line such as "\r" clears its slot and parsing continues.
			if (config == null || config == string.Empty)
			{
				textureArray[iTexture].Clear();
				break;
			}
			
			config = config.Trim(trim);
			if (config.Length == 0)
			{
				textureArray[iTexture].Clear();
				continue;
			}
		
			config = config.Replace('\t', ' ');
			// Halves runs of spaces until the length stops shrinking, e.g. "a    b" becomes "a
			// b", then "a b".
			int originalLen = int.MaxValue;
			while (config.Length < originalLen)
			{
				originalLen = config.Length;
				config = config.Replace("  ", " ");
			}
			string[] strs = config.Split(trim);
			// Fewer than five tokens clears the slot; tokens after the fifth are ignored.
			if (strs == null || strs.Length < ITEM_NUM)
			{
				textureArray[iTexture].Clear();
				continue;
			}

			ulong oldAssetID = textureArray[iTexture].assetid;
			// If parsing fails, assetid becomes 0.
			ulong.TryParse(strs[0], out textureArray[iTexture].assetid);
            textureArray[iTexture].name = FireEngine.FireVersionFile.Sington().GetAssetByID(textureArray[iTexture].assetid);
			
			if (mTerrain.mapEditor)
			{
				// The editor reloads only when the id changed. A path such as
				// "x/Resources/Terrain/rock" is cut after the last "/Resources/" to "Terrain/rock"
				// before Resources.Load.
				if (textureArray[iTexture].assetid != oldAssetID)
				{					
					if (textureArray[iTexture].assetid == 0)
						textureArray[iTexture].texture = null;
					else 
					{
						string loadPath = FireEngine.FireVersionFile.Sington().GetAssetFullNameByID(textureArray[iTexture].assetid);
						if (loadPath != null)
						{
							string key = "/Resources/";
							int resourcesIndex = loadPath.LastIndexOf(key);
							if (resourcesIndex >= 0)
							{
								loadPath = loadPath.Substring(resourcesIndex + key.Length);
							}
                			textureArray[iTexture].texture = Resources.Load(loadPath) as Texture;
						}
					}
				}
			}
			else if (textureArray[iTexture].name != null && textureArray[iTexture].name.Length > 0)
			{
				// Incremented before the request so OnTextureLoaded's decrement balances it.
				loadingTextureCount ++;
				FireEngine.FireResMgr.Sington().GetAsset(textureArray[iTexture].name, OnTextureLoaded);
			}
			
			// A component that fails to parse is set to 0.
			float.TryParse(strs[1], out textureArray[iTexture].scale.x);
			float.TryParse(strs[2], out textureArray[iTexture].scale.y);
			float.TryParse(strs[3], out textureArray[iTexture].offset.x);
			float.TryParse(strs[4], out textureArray[iTexture].offset.y);			
		}
		
		yield return 0;
	}
	
	void OnTextureLoaded(string resName, UnityEngine.Object obj)
	{
		// Every slot whose name matches gets the result, while the counter drops once per
		// callback.
		for (int i = 0; i < textureArray.Length; i++)
		{
			if (textureArray[i].name == resName)
			{
				textureArray[i].texture = obj as Texture;
			}
		}
		loadingTextureCount --;
	}
	
	public bool mbApplyExtraTexture = false;
	
	public void ApplyExtraTexture()
	{
		mbApplyExtraTexture = true;
		StartCoroutine(_ApplyExtraTexture());
	}
	
    IEnumerator _ApplyExtraTexture()
	{
		mbApplyExtraTexture = true;
		
	    Texture2D maskTexture = null;
		string configPathName, maskPathName;
		mTerrain.GetConfigFilePath(out configPathName, out maskPathName);
		// Editor mode leaves maskTexture null, so the black default is used below.
		if (mTerrain.mapEditor)
		{
		}
		else
		{
			if (Application.platform != RuntimePlatform.IPhonePlayer)
				maskPathName = "file:///" + maskPathName;
			WWW www = PririVia.Global.NewWWW(maskPathName);	
			yield return www;
			if (www.error == null && www.bytes != null)
			{
				// A 1x1 placeholder that LoadImage resizes to the decoded image.
				Texture2D texture = new Texture2D(1, 1, TextureFormat.ARGB32, false);
				texture.LoadImage(www.bytes);
				maskTexture = texture;
			}
		}

		Component[] filters = mTerrain.gameObject.GetComponentsInChildren(typeof(MeshFilter));
		if (filters == null)
		{
			mbApplyExtraTexture = false;
			yield break;
		}
		// Keyed by instance id, so a material shared by many meshes is configured only once.
		Dictionary<int, bool> materialDic = new Dictionary<int, bool>();
		foreach (MeshFilter f in filters)
		{
			// Meshes that are unreadable, or that lack a renderer or materials, are skipped.
			if (f == null || f.sharedMesh == null || f.sharedMesh.isReadable == false || 
				f.gameObject == null || f.gameObject.renderer == null || f.gameObject.renderer.sharedMaterials == null)
				continue;
			Material[] materials = f.gameObject.renderer.sharedMaterials;
			foreach (Material material in materials)
			{
				if (material == null || material.shader == null)
					continue;
				int id = material.GetInstanceID();
				if (materialDic.ContainsKey(id))
					continue;
				materialDic.Add(id, true);
				
				string shaderName = material.shader.name;
				// Only shaders whose name ends in " Tint" receive the mask and layer textures.
				if (shaderName == null || shaderName.EndsWith(" Tint") == false)
					continue;
				// Set mask texture
				material.SetTexture("_TextureMask", maskTexture != null ? maskTexture : Texture2D.blackTexture);
				material.SetTextureScale("_TextureMask", new Vector2(1, 1));
				material.SetTextureOffset("_TextureMask", new Vector2(0, 0));
				// Set texture 1 to MASK_TEXTURE_NUM
				int textureCount = textureArray.Length;
				for (int iTexture = 0; iTexture < textureCount; iTexture ++)
				{
					TextureInfo info = textureArray[iTexture];
					if (info == null)
						continue;
					// A slot without a texture binds black, so a stale texture is not left on the
					// material.
					material.SetTexture("_Texture" + (iTexture + 1), info.texture != null ? info.texture : Texture2D.blackTexture);
					material.SetTextureScale("_Texture" + (iTexture + 1), info.scale);
					material.SetTextureOffset("_Texture" + (iTexture + 1), info.offset);
				}
			}
		}
		
		// The flag is also cleared on the early exit above, so it is false once the coroutine
		// ends.
		mbApplyExtraTexture = false;
		yield return 0;
	}
}

/*
 * Highlights an entity by swapping the materials of its mesh renderers for copies of a highlight
 * shader material that keep each original main texture. The originals come back when the component
 * is disabled or destroyed. It starts disabled; enabling it does the swap, and Update turns it off
 * once fLifeTime seconds of enabled time have run out. The original material arrays are stored per
 * renderer so OnDisabled can restore them and destroy the copies.
 */
using System.Collections.Generic;
using UnityEngine;

namespace FireEngine
{
    public class FireHighlightComponent : FireComponent
    {
		Shader mShader;
		Material mMaterial;
        /// <summary>
        /// Counts down only while enabled and is not reset when the component is enabled again, so
        /// the remaining time carries over.
        /// </summary>
        public float fLifeTime = 999999f;
        Dictionary<Renderer, Material[]> mOldMatDic = new Dictionary<Renderer,Material[]>();
        public FireHighlightComponent():base()
        {
            mEnable = false;
        }

        protected override void OnEnabled()
        {
            base.OnEnabled();

			if (null == mShader)
			{
				mShader = Shader.Find("Fire/DiffuseHighlight");
				if (mShader == null)
				{
					FireLogger.LogWarning("can not find shader render Highlight");
					return;
				}
			    mMaterial = new Material(mShader);
                GameObject.DontDestroyOnLoad(mMaterial);
			}
			if (null == mMaterial)
			{
				return;
			}
            GameObject obj = Entity.GameObject;
            // Passing true includes renderers on inactive children.
            Renderer[] allRender = obj.GetComponentsInChildren<Renderer>(true);
            foreach (Renderer item in allRender)
            {   // 忽略组合物
                if (item.transform.gameObject.layer == 10)
                {
                    continue;
                }
                // Only mesh and skinned mesh renderers are swapped; other renderer types keep
                // their materials.
                if (item is MeshRenderer || item is SkinnedMeshRenderer)
                {
                    // Add throws for a renderer that is already present, so OnDisabled must run
                    // between two enables.
                    mOldMatDic.Add(item, item.materials);
                    Material[] newMatList = new Material[item.materials.Length];
                    for (int i = 0; i < item.materials.Length; ++i)
                    {
                        Material m = PririVia.Global.Instantiate(mMaterial) as Material;
                        GameObject.DontDestroyOnLoad(m);
                        m.SetTexture("_MainTex", item.materials[i].mainTexture);
                        newMatList[i] = m;
                    }
                    item.materials = newMatList;
                }
            }
        }

        protected override void OnDisabled()
        {
            base.OnDisabled();

            GameObject obj = Entity.GameObject;
                Renderer[] allRender = obj.GetComponentsInChildren<Renderer>(true);
                foreach (Renderer item in allRender)
                {
                    if (item is MeshRenderer || item is SkinnedMeshRenderer)
                    {
                        if (mOldMatDic.ContainsKey(item))
                        {
                            // Destroys the highlight copy in each slot before putting the saved
                            // array back.
                            foreach (Material m in item.materials)
                            {
                               GameObject.Destroy(m);
                            }
                            item.materials = mOldMatDic[item];
                        }
                    }
                }
            mOldMatDic.Clear();
        }

        public override void Update()
        {
			if (Enable)
			{
				fLifeTime -= Time.deltaTime;
				if (fLifeTime <= 0)
				{
					Enable = false;
				}
			}
        }

        public override void OnDestroy()
        {
            // The shared template is destroyed first, then OnDisabled restores the entity's
            // original materials.
            GameObject.Destroy(mMaterial);
            OnDisabled();
            base.OnDestroy();
        }
    }
}

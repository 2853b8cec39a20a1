/*
 * Draws a ground grid outline from a camera after it renders, but only while NeedDrawing is set
 * and the static haveBuildingSelected flag is true. Each 5-unit cell in a 101 by 101 range is
 * outlined when its index key appears in one of two availability dictionaries. Which dictionary is
 * used depends on whether the full-scene system is unlocked. A separate path builds a fresh
 * material and fills the first building footprint from the UGC manager as translucent green quads.
 */
using UnityEngine;
using System.Collections.Generic;
using PririVia;
/// <summary>
/// 地表网格显示
/// </summary>
public class SceneGridComp : MonoBehaviour {
    public static Material mLineMaterial;
    public static Material mFootPrintMaterial;

    public int mGridSize = 5; //地图小格子大小
    /// <summary>
    /// Y coordinate given to every grid line vertex.
    /// </summary>
    public float mHeight = -10; //场景高度
    public bool NeedDrawing = true;
    /// <summary>
    /// Static, so one value gates OnPostRender for every instance.
    /// </summary>
    public static bool haveBuildingSelected = false;

	void Start () {	
	}
	
	/// <summary>
	/// Unity calls OnPostRender only on components attached to a camera, after that camera finishes
	/// rendering.
	/// </summary>
	void OnPostRender() { 
        if (!NeedDrawing) { return; }
        if (!haveBuildingSelected) { return; }
        DisplayAccessLine();
	} 
	
    //网格线颜色材质
	void CreateLineMaterial() {
		if(mLineMaterial == null) {
			mLineMaterial = new Material( "Shader \"Lines/Colored Blended\" {" +
			                                 "SubShader { Pass {" +
			                                 "    Blend SrcAlpha OneMinusSrcAlpha " +
			                                 "    ZWrite Off Cull Off Fog { Mode Off } " +
                                             "    BindChannels {" +
                                             "      Bind \"vertex\", vertex Bind \"color\", color }} } }" );
			mLineMaterial.hideFlags = HideFlags.HideAndDontSave;
			mLineMaterial.shader.hideFlags = HideFlags.HideAndDontSave;
		}
	}

	void DisplayAccessLine () {
		CreateLineMaterial();
		mLineMaterial.SetPass(0);//This activates the gridMaterial shader which is always rendered.
		GL.PushMatrix();
		
		// GL.LINES takes vertices in pairs, so each valid cell adds four pairs, one per edge;
		// edges shared by neighbouring cells are drawn twice.
		GL.Begin(GL.LINES);
        GL.Color(FireEngine.FireSysConf.UGC_GRID_LINE_COLOR);
		for(int x = 0; x < 101; x ++){
			for (int z = 0; z < 101; z ++) {
                // The sample point is the cell's lower corner; for x=4, z=1 it is (20,5), and the
                // outlined cell spans x 20 to 25 and z 5 to 10.
                CPoint2D p = new CPoint2D((int)(x * 5), (int)(z * 5));
                if (IsPointValid(p))
                {
                    GL.Vertex3(x * 5, mHeight, z * 5);
                    GL.Vertex3(x * 5, mHeight, (z + 1) * 5);

                    GL.Vertex3(x * 5, mHeight, (z + 1) * 5);
                    GL.Vertex3((x + 1) * 5, mHeight, (z + 1) * 5);

                    GL.Vertex3((x + 1) * 5, mHeight, (z + 1) * 5);
                    GL.Vertex3((x + 1) * 5, mHeight, z * 5);

                    GL.Vertex3((x + 1) * 5, mHeight, z * 5);
                    GL.Vertex3(x * 5, mHeight, z * 5);
                }
			}	
		}
		
		GL.End();
		GL.PopMatrix();
	}

    bool IsPointValid(CPoint2D p){
        // Only whether this key is present matters; the dictionaries' stored values are not read.
        int index = ThroughFigureModle.Sington().GetIndexKey(p);
        if (RoleModel.Sington().IsCurSystemUnlocked(UnLockSystemEnum.FullScene))
        {
            return ThroughFigureModle.Sington().BuildingAvailableDic.ContainsKey(index);
        }
        else
        {
            return ThroughFigureModle.Sington().TutorialBuildingAvailableDic.ContainsKey(index);
        }
    }

    /// <summary>
    /// Builds a new material on every call instead of reusing a shared one.
    /// </summary>
    void OnFootPrintRender() {
        mFootPrintMaterial = CreateFootPrintMaterial();
        if (mFootPrintMaterial == null) { return; }
        List<List<Vector3>> mVector3Arr = UgcMgr.Sington().GetBuildingFootprintArr(true);
        // Indexing [0] requires the returned list to be non-empty.
        DrawRect(mVector3Arr[0], mFootPrintMaterial);
    }

    Material CreateFootPrintMaterial(){
        Material mFootPrintMaterial = new Material("Shader \"Lines/Colored Blended\" {" +
                                             "SubShader { Pass {" +
                                             "    Blend SrcAlpha OneMinusSrcAlpha " +
                                             "    ZWrite Off Cull Off Fog { Mode Off } " +
                                             "    BindChannels {" +
                                             "      Bind \"vertex\", vertex Bind \"color\", color }} } }");
        mFootPrintMaterial.hideFlags = HideFlags.HideAndDontSave;
        mFootPrintMaterial.shader.hideFlags = HideFlags.HideAndDontSave;
        return mFootPrintMaterial;
    }

    /// <summary>
    /// Each run of four consecutive positions forms one quad, with corners in the order given.
    /// </summary>
    void DrawRect(List<Vector3> posList, Material mat){
        GL.PushMatrix();
        // SetPass must come before GL.Begin so the quads use this material's blending.
        mat.SetPass(0);//This activates the gridMaterial shader which is always rendered.
        GL.Begin(GL.QUADS);
        GL.Color(new Color(0.0f, 0.8f, 0f, 0.4f));
        foreach (Vector3 vec3 in posList)
        {
            GL.Vertex3(vec3.x, vec3.y, vec3.z);
        }
        GL.End();
        GL.PopMatrix();
    }


}

/*
 * Draws debug overlays through Unity's immediate-mode GL calls: either a translucent red quad over
 * each grid cell with nonzero map data, or one quad over a boss area. A static method turns the
 * behaviour on or off and adds it to the main camera object when it is missing. Both that method
 * and the render callback do nothing unless the role model's debug mode is enabled. The callback
 * picks the overlay from a debug display type, and both drawing paths share one static material
 * built on first use.
 */
using UnityEngine;

public class SceneAccessArea : MonoBehaviour {
	public float mAreaHeight = 0.15f; //为了避免网格线和阻挡地表重合的闪烁，可调整阻挡区域表面的高度
	/// <summary>
	/// Static, so every instance shares one material; CreateMaterial builds it once and each draw
	/// path activates it with SetPass before emitting vertices.
	/// </summary>
	public static Material mMaterial = null;

    public static void SetDisplayAccessArea(bool flag)
    {
		if (!PririVia.RoleModel.Sington().debugModeEnable) {
			return;
		}
        // Only the object found by the MainCamera tag is used; if none exists the call has no
        // effect.
        GameObject mainCamer = GameObject.FindWithTag("MainCamera");
        if (mainCamer != null)
        {
            SceneAccessArea access = mainCamer.GetComponent<SceneAccessArea>();
            if (access == null)
            {
                access = mainCamer.AddComponent<SceneAccessArea>();
            }
            if (access != null)
            {
                // Disabling the component stops Unity calling OnRenderObject, which hides the
                // overlay while the component stays attached.
                access.enabled = flag;
            }
        }
    }

    void Start () {	
	}
	
	void Update () {
	
	}

    void OnRenderObject() {
		if (!PririVia.RoleModel.Sington().debugModeEnable) {
			return;
		}
		// Any display type other than zero draws the boss zone.
		if(PririVia.RoleModel.Sington().debugDisplayType == 0)
		{
        	DisplayAccessArea();	
		}
		else
		{
			DisplayBossZone();
		}
    }

	void CreateMaterial() {
		if(mMaterial == null)
		{
			mMaterial = new Material( "Shader \"Lines/Colored Blended\" {" +
			                                 "SubShader { Pass {" +
			                                 "    Blend SrcAlpha OneMinusSrcAlpha " +
			                                 "    ZWrite Off Cull Off Fog { Mode Off } " +
                                             "    BindChannels {" +
                                             "      Bind \"vertex\", vertex Bind \"color\", color }} } }" );
			// HideAndDontSave keeps the runtime-built material and shader out of the hierarchy and
			// scene saving.
			mMaterial.hideFlags = HideFlags.HideAndDontSave;
			mMaterial.shader.hideFlags = HideFlags.HideAndDontSave;
		}
	}

	void DisplayBossZone()
	{
		CreateMaterial();
		mMaterial.SetPass(0);//This activates the gridMaterial shader which is always rendered.
		GL.PushMatrix();
		GL.Begin(GL.QUADS);
		GL.Color(new Color(0.5f, 0, 0, 0.5f));
		// Corners go min/min, min/max, max/max, max/min so the quad's edges run around the
		// rectangle; the stage's Y bounds become world z.
		GL.Vertex3(PririVia.StageInfoModel.Sington().BossAreaMinPosX, mAreaHeight, PririVia.StageInfoModel.Sington().BossAreaMinPosY);
		GL.Vertex3(PririVia.StageInfoModel.Sington().BossAreaMinPosX, mAreaHeight, PririVia.StageInfoModel.Sington().BossAreaMaxPosY);
		GL.Vertex3(PririVia.StageInfoModel.Sington().BossAreaMaxPosX, mAreaHeight, PririVia.StageInfoModel.Sington().BossAreaMaxPosY);
		GL.Vertex3(PririVia.StageInfoModel.Sington().BossAreaMaxPosX, mAreaHeight, PririVia.StageInfoModel.Sington().BossAreaMinPosY);

		GL.End();
		GL.PopMatrix();
		
	}

	void DisplayAccessArea () {
		CreateMaterial();
		mMaterial.SetPass(0);			//This activates the gridMaterial shader which is always rendered.
		GL.PushMatrix();
		GL.Begin(GL.QUADS);
		GL.Color(new Color(0.5f, 0, 0, 0.5f));
		PririVia.ThroughFigureMask mask = PririVia.RoleModel.Sington().debugDisplayAccessLayer;
		// Samples 101 by 101 points 5 units apart; for x=2, z=3 it queries point (10,15) and draws
		// the cell spanning (10,15) to (15,20).
		for (int x = 0; x < 101; x++) {
			for (int z = 0; z < 101; z++) {
				PririVia.CPoint2D p = new PririVia.CPoint2D((int)(x * 5), (int)(z * 5));
				int data = PririVia.ThroughFigureModle.Sington().GetCurrentPointData(p, mask);
				// A zero value for the selected mask means nothing is drawn for that cell.
				if (data == 0)
				{
					continue;
				}
				GL.Vertex3(x * 5, mAreaHeight, z * 5);
				GL.Vertex3(x * 5, mAreaHeight, (z + 1) * 5);
				GL.Vertex3((x + 1) * 5, mAreaHeight, (z + 1) * 5);
				GL.Vertex3((x + 1) * 5, mAreaHeight, z * 5);
			}
		}
		GL.End();
		GL.PopMatrix();
	}

}

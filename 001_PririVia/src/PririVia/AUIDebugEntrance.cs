/*
 * A small debug UI element. Its button switches the debug console frame, and AddDebugMsg lets any
 * code append text to its message label. On each render pass it draws world-space overlays when
 * AUIDebugCommand's showGuardRoamRadius or showGrid flags are on. Both overlays use one shared
 * line material, built on first use from an inline shader.
 */
using UnityEngine;
using System.Collections.Generic;

namespace PririVia
{
	public class AUIDebugEntrance : AUIHandler
	{
		public AUIDebugEntrance()
			: base()
		{

		}

		protected override void Awake()
		{
			base.Awake();
			SetViewMode(ViewMode.AUIDebugUI);
			RegisterButtonClick("Button", OnButton);
		}

		void OnButton(GameObject go)
		{
			AUIManager.Sington().Switch(FrameDefine.UIDebugCommand);
		}
		
		/// <summary>
		/// Appends a line to the entrance's "debug_message" label from anywhere. Does nothing if
		/// the entrance frame or the label cannot be found.
		/// </summary>
		public static void AddDebugMsg(string msg)
		{
			AUIDebugEntrance entrance = AUIManager.Sington().Get(FrameDefine.UIDebugEntrance) as AUIDebugEntrance;
			if (entrance != null)
			{
				UILabel label = entrance.GetComponent<UILabel>("debug_message");
				if (label != null)
				{
					label.text += msg + "\n";
				}
			}
		}

		/// <summary>
		/// Static, so all instances share one material. HideAndDontSave keeps the material and its
		/// shader out of the hierarchy and out of saved scenes.
		/// </summary>
		private static Material mLineMaterial = null;
		void OnRenderObject()
		{
			if (mLineMaterial == null)
			{
				mLineMaterial = new Material("Shader \"Lines/Colored Blended\" {SubShader { Pass {     Blend SrcAlpha OneMinusSrcAlpha     ZWrite Off Cull Off Fog { Mode Off }     BindChannels {      Bind \"vertex\", vertex Bind \"color\", color }} } }");
				mLineMaterial.hideFlags = HideFlags.HideAndDontSave;
				mLineMaterial.shader.hideFlags = HideFlags.HideAndDontSave;
			}
			if (AUIDebugCommand.showGuardRoamRadius)
			{
				RenderGuardRoamRadius();
			}
			if (AUIDebugCommand.showGrid)
			{
				RenderGrid();
			}
		}

		void RenderGuardRoamRadius()
		{
			mLineMaterial.SetPass(0);
			// Wire colour is RGB 255, 147, 230. Monsters are circled around guardCenterPos and
			// buildings around their current position.
			Color wireCol = new Color(0xFF / 255.0f, 0x93 / 255.0f, 0xE6 / 255.0f);
			Dictionary<ulong, Controller> ctrlDic = ActorCtrlMgr.Sington().CreatureCtrlDic;
			if (ctrlDic != null)
			{
				foreach (Controller ctrl in ctrlDic.Values)
				{
					MonsterController monsctrl = ctrl as MonsterController;
					if (monsctrl != null && monsctrl.IsGuard)
					{
						Util.RenderWireCircle(monsctrl.guardCenterPos, monsctrl.GuardDistance, wireCol, Vector3.up);
					}
				}
			}

			if (UgcMgr.Sington().mUgcBuildingRoot != null)
			{
				Transform ugcRoot = UgcMgr.Sington().mUgcBuildingRoot.transform;
				if (ugcRoot != null)
				{
					UgcBuildingComp[] ugcCompAry = ugcRoot.gameObject.GetComponentsInChildren<UgcBuildingComp>();
					foreach(UgcBuildingComp ugc in ugcCompAry)
					{
						if (ugc != null && ugc.mUgcData != null)
						{
							// A building counts as a guard when it is flagged as one or is of
							// guard type.
							if (ugc.mUgcData.mIsGuard ||
								ugc.mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_GUARD)
							{
								Util.RenderWireCircle(ugc.transform.position, ugc.mUgcData.ugc_roam_radius, wireCol, Vector3.up);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Draws 101 by 101 cells of 5 units, so x and z cover 0 to 505, at height 0.13. Each cell
		/// is drawn as its four edges, so edges shared by neighbouring cells are drawn twice.
		/// </summary>
		void RenderGrid()
		{
			mLineMaterial.SetPass(0);
			float heightY = 0.13f;
			GL.PushMatrix();
			GL.Begin(GL.LINES);
			GL.Color(FireEngine.FireSysConf.UGC_GRID_LINE_COLOR);
			for (int x = 0; x <= 100; ++x) {
				for (int z = 0; z <= 100; ++z) {
					// max map size: 500, per grid size: 5
					GL.Vertex3(x * 5, heightY, z * 5);
					GL.Vertex3(x * 5, heightY, (z + 1) * 5);
					GL.Vertex3(x * 5, heightY, (z + 1) * 5);
					GL.Vertex3((x + 1) * 5, heightY, (z + 1) * 5);
					GL.Vertex3((x + 1) * 5, heightY, (z + 1) * 5);
					GL.Vertex3((x + 1) * 5, heightY, z * 5);
					GL.Vertex3((x + 1) * 5, heightY, z * 5);
					GL.Vertex3(x * 5, heightY, z * 5);
				}
			}
			GL.End();
			GL.PopMatrix();
		}
	}
}

/*
 * Keeps one shared registry of gate groups. Each group ID gets a child GameObject under a root
 * object, a default gate status, a map of batches by material ID, and two lists of spawned
 * particle effects. AddGroup must run for an ID before AddBatch or AddSplash does anything for it,
 * and both effect templates must be set before AddSplash copies them. A 102 by 102 grid records a
 * group ID per cell, filled from transform positions. Clear replaces every table with a new empty
 * one.
 */
using UnityEngine;
using System.Collections.Generic;

namespace PririVia
{
	public class BuildingGateGroups
	{
		/// <summary>
		/// Private, so callers can only reach the one shared instance, which Singleton builds on
		/// its first call.
		/// </summary>
		private BuildingGateGroups()
		{
			this.Clear();
		}
		
		public static BuildingGateGroups Singleton()
		{
            if (singleton == null)
            {
                singleton = new BuildingGateGroups();
            }
            return singleton;
		}

		public void Clear()
		{
			groupMaterialDic = new Dictionary<uint, Dictionary<int, GameObject>>();
			groupObjectDic = new Dictionary<uint, GameObject>();
			defaultStatusDic = new Dictionary<uint, GateStatusEnum>();
			willUpVFXDic = new Dictionary<uint, List<GameObject>>();
			willDownVFXDic = new Dictionary<uint, List<GameObject>>();
			
			// Cell indices run 0 to 101 on each axis; SetSplashMatrixValue drops any position that
			// maps outside that range.
			splashMatrix = new uint[102,102];
			
			originalWillUpVFX = null;
			originalWillDownVFX = null;
			
			gateGroupsRoot = null;
			
			for( int i=0; i<102; ++i )
			{
				for(int j=0; j<102; ++j)
				{
					splashMatrix[i,j] = 0;
				}
			}
		}
		
		public void AddGroup(uint groupID, GateStatusEnum defaultStatus)
		{
			// A repeated group ID is ignored, so the first default status stays and no second
			// GameObject is made.
			if( groupMaterialDic.ContainsKey(groupID) ) return ;
			
			groupMaterialDic.Add(groupID, new Dictionary<int, GameObject>());
			
			GameObject go = new GameObject(groupID.ToString());
			// The root is made with the first group, and made again after Clear because Clear sets
			// it to null.
			if( gateGroupsRoot == null )
			{
				gateGroupsRoot = new GameObject("GateGroupsRoot");
			}
			go.transform.parent = gateGroupsRoot.transform;
			
			groupObjectDic.Add(groupID, go);
			defaultStatusDic.Add(groupID, defaultStatus);
			
			willUpVFXDic.Add(groupID, new List<GameObject>());
			willDownVFXDic.Add(groupID, new List<GameObject>());
		}
		
		public void AddBatch(uint groupID, int materialID, GameObject batch)
		{
			// Batches for unregistered groups are ignored, as is a second batch with the same
			// material ID, which keeps its current parent.
			if( groupMaterialDic.ContainsKey(groupID) )
			{
				if( groupMaterialDic[groupID].ContainsKey(materialID) ) return;
				
				groupMaterialDic[groupID].Add(materialID, batch);
				
				batch.transform.parent = groupObjectDic[groupID].transform;
			}
		}
		
		// --------------------------------------------------
		// 下面是一些splash效果相关的代码
		// --------------------------------------------------
		public void SetOriginalWillUpVFX(GameObject ob)
		{
			// Stores a fresh copy of the given object, and only on the first call after Clear;
			// later calls change nothing.
			if( originalWillUpVFX == null )
			{
				originalWillUpVFX = Global.Instantiate(ob) as GameObject;
			}
		}
		public void SetoriginalWillDownVFX(GameObject ob)
		{
			if( originalWillDownVFX == null )
			{
				originalWillDownVFX = Global.Instantiate(ob) as GameObject;
			}
		}
		public void SetSplashMatrixValue(Transform t, uint groupID)
		{
			if( t == null ) return;
			
			// World x and z become grid indices. A later transform on the same cell overwrites the
			// earlier group ID.
			int i = Global.PosToGrid(t.transform.position.x);
			int j = Global.PosToGrid(t.transform.position.z);
			
			if( i >=0 && i < 102 && j >= 0 && j < 102 )
			{
				splashMatrix[i, j] = groupID;
			}
		}
		/// <summary>
		/// Returns the live array, so writes by the caller change this registry's grid.
		/// </summary>
		public uint[, ] GetSplashMatrix()
		{
			return splashMatrix;
		}
		public void AddSplash(uint groupID, int i, int j, EnumDef.DirectionType dir, int length)
		{
			if( groupObjectDic.ContainsKey(groupID) &&
				willUpVFXDic.ContainsKey(groupID) &&
				willDownVFXDic.ContainsKey(groupID) )
			{
				GameObject up = Global.Instantiate(originalWillUpVFX) as GameObject;
				GameObject down = Global.Instantiate(originalWillDownVFX) as GameObject;
				
				float px = 0;
				float pz = 0;
				float scale = 1;
				Vector3 rotation = new Vector3(0,0,0);
				
				// East run covers cells i to i+length-1 along x. With i=3 and length=4, x is
				// midway between GridToPos(3) and GridToPos(6) and the effect is stretched 4 times
				// along x.
				if( dir == EnumDef.DirectionType.DIRECTIONTYPE_E )
				{
					float start = Global.GridToPos(i);
					float end = Global.GridToPos(i + length - 1);
					
					px = (start + end) / 2.0f;
					pz = Global.GridToPos(j);
					
					scale = length * 1.0f;
				}
				// North run does the same along z, then turns 90 degrees about y so the stretched
				// axis lies along z. Any other direction leaves x=0, z=0 and scale 1.
				if( dir == EnumDef.DirectionType.DIRECTIONTYPE_N )
				{
					px = Global.GridToPos(i);
					
					float start = Global.GridToPos(j);
					float end = Global.GridToPos(j + length - 1);
					
					pz = (start + end) / 2.0f;
					
					scale = length * 1.0f;
					rotation = new Vector3(0,90,0);
				}

				up.transform.position = new Vector3(px, 0.4f, pz);
				up.transform.localScale = new Vector3(scale, 1, 1);
				up.transform.Rotate(rotation);
				
				// Each direct child's emission rate is multiplied by the run length, matching the
				// stretch.
				foreach(Transform child in up.transform)
				{
					ParticleSystem ps = child.GetComponent<ParticleSystem>();
					ps.emissionRate *= length;
				}
				
				down.transform.position = new Vector3(px, 0.4f, pz);
				down.transform.localScale = new Vector3(scale , 1, 1);
				down.transform.Rotate(rotation);
				
				foreach(Transform child in down.transform)
				{
					ParticleSystem ps = child.GetComponent<ParticleSystem>();
					ps.emissionRate *= length;
				}
				
				willUpVFXDic[groupID].Add(up);
				willDownVFXDic[groupID].Add(down);
				
				// Effects hang under the shared root, not the group object; the per-group lists
				// are how they are found again.
				up.transform.parent = gateGroupsRoot.transform;
				down.transform.parent = gateGroupsRoot.transform;
			}

		}
		/// <summary>
		/// Returns a new array copy, or null for an unknown group.
		/// </summary>
		public GameObject[] GetWillUpVFX(uint groupID)
		{
			if( willUpVFXDic.ContainsKey(groupID) ) return willUpVFXDic[groupID].ToArray();
			return null;
		}
		public GameObject[] GetWillDownVFX(uint groupID)
		{
			if( willDownVFXDic.ContainsKey(groupID) ) return willDownVFXDic[groupID].ToArray();
			return null;
		}
		public GameObject GetGroupObject(uint groupID)
		{
			GameObject g;
			if( groupObjectDic.TryGetValue(groupID, out g) )
			{
				return g;
			}
			return null;
		}
		public GateStatusEnum GetGroupDefaultStatus(uint groupID)
		{
			GateStatusEnum s;
			if( defaultStatusDic.TryGetValue(groupID, out s) )
			{
				return s;
			}
			// Unknown groups report Up.
			return GateStatusEnum.Up;
		}
		private static BuildingGateGroups singleton;
		private Dictionary<uint, Dictionary<int, GameObject>> groupMaterialDic;
		private Dictionary<uint, GameObject> groupObjectDic;
		private Dictionary<uint, GateStatusEnum> defaultStatusDic;
		private Dictionary<uint, List<GameObject>> willUpVFXDic;
		private Dictionary<uint, List<GameObject>> willDownVFXDic;
		
		private uint[,] splashMatrix;
		private GameObject originalWillUpVFX;
		private GameObject originalWillDownVFX;
		
		private GameObject gateGroupsRoot;
	}
}

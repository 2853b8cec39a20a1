using System.Collections.Generic;
using UnityEngine;

namespace FireEngine
{
	/// <summary>
	/// Builds models from part prefabs loaded through FireResMgr; every build reports the built
	/// object through an OnModelBuiltCallback.
	/// </summary>
	public class FireModelFact
	{
		public delegate void OnModelBuiltCallback(GameObject entity);

		/// <summary>
		/// Builds a model from one prefab.
		/// </summary>
		public static void BuiltBaseModel(string modelName, OnModelBuiltCallback callback)
		{
			LoadPart(modelName, delegate(GameObject go)
			{
				if (go != null && callback != null)
				{
					callback(go);
				}
			});
		}

		/// <summary>
		/// Builds the base part, then puts every trunk part under it; the callback gets the base.
		/// </summary>
		public static void BuiltBaseModel(Dictionary<FireModelDef.ComponentFlag, string> compDict, OnModelBuiltCallback callback)
		{
			string baseName;
			if (compDict == null || !compDict.TryGetValue(FireModelDef.ComponentFlag.CF_BASE, out baseName))
			{
				FireLogger.LogWarning("model has no base part");
				return;
			}

			LoadPart(baseName, delegate(GameObject root)
			{
				if (root == null)
				{
					return;
				}
				foreach (KeyValuePair<FireModelDef.ComponentFlag, string> kv in compDict)
				{
					if (FireModelDef.IsTrunkComp(kv.Key))
					{
						GameObject rootRef = root;
						LoadPart(kv.Value, delegate(GameObject part)
						{
							Bind(part, rootRef.transform);
						});
					}
				}
				if (callback != null)
				{
					callback(root);
				}
			});
		}

		/// <summary>
		/// Hangs every attach part of compDict on entity.
		/// </summary>
		public static void BuiltAttachments(Dictionary<FireModelDef.ComponentFlag, string> compDict, ref GameObject entity, OnModelBuiltCallback callback)
		{
			if (compDict == null || entity == null)
			{
				return;
			}
			foreach (KeyValuePair<FireModelDef.ComponentFlag, string> kv in compDict)
			{
				if (FireModelDef.IsAttachComp(kv.Key))
				{
					AttachComponent(kv.Key, kv.Value, entity, callback);
				}
			}
		}

		/// <summary>
		/// Hangs a part on the bind point named after its flag (the root when there is none).
		/// </summary>
		public static void AttachComponent(FireModelDef.ComponentFlag flag, string compName, GameObject entity, OnModelBuiltCallback callback)
		{
			BindComponentForce(flag.ToString(), flag, compName, entity, callback);
		}

		/// <summary>
		/// Hangs a part under the child of entity named parentName (the root when there is none).
		/// </summary>
		public static void BindComponentForce(string parentName, FireModelDef.ComponentFlag flag, string compName, GameObject entity, OnModelBuiltCallback callback)
		{
			LoadPart(compName, delegate(GameObject part)
			{
				if (part == null || entity == null)
				{
					return;
				}
				Transform parent = entity.transform;
				foreach (Transform t in entity.GetComponentsInChildren<Transform>(true))
				{
					if (t.name == parentName)
					{
						parent = t;
						break;
					}
				}
				Bind(part, parent);
				if (callback != null)
				{
					callback(part);
				}
			});
		}

		private static void Bind(GameObject part, Transform parent)
		{
			if (part == null || parent == null)
			{
				return;
			}
			part.transform.parent = parent;
			part.transform.localPosition = Vector3.zero;
			part.transform.localRotation = Quaternion.identity;
			part.transform.localScale = Vector3.one;
		}

		/// <summary>
		/// Loads a prefab and hands a new instance of it (null when it is missing) to done.
		/// </summary>
		private static void LoadPart(string name, OnModelBuiltCallback done)
		{
			FireResMgr.Sington().GetAsset(name, delegate(string assetName, Object obj)
			{
				GameObject go = null;
				if (obj != null)
				{
					go = PririVia.Global.Instantiate(obj) as GameObject;
				}
				if (go == null)
				{
					FireLogger.LogWarning("model part not found: " + assetName);
				}
				done(go);
			});
		}
	}
}

/*
 * Outside the editor, Awake clears the prefab link and modification data; two context-menu
 * commands hide or show internal objects through the base class.
 */
using UnityEngine;

namespace PrefabEvolution
{
	[AddComponentMenu("")]
	public class EvolvePrefab : PEPrefabScript
	{
		void Awake()
		{
			if(Application.isEditor)
				return;
			
			Links = null;
			Modifications = null;
		}
		
		[ContextMenu("HideInternals")]
		void HideInternals()
		{
			SetHideInternalObjects(true);
		}

		[ContextMenu("ShowInternals")]
		void ShowInternals()
		{
			SetHideInternalObjects(false);
		}
	}
}

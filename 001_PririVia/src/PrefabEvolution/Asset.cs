/*
 * Groups small helpers in the PrefabEvolution namespace with a global ArtGlobal component.
 * GameObjectWrapper exposes a GameObject's own active flag as a property, and PEHideFlagsUtility
 * adds extension methods that set or clear hideFlags bits. ArtGlobal keeps the first instance to
 * start as a static singleton and updates a tide index each frame.
 */
using UnityEngine;
using PrefabEvolution;

namespace PrefabEvolution
{
	public class GameObjectWrapper
	{
		public GameObject target = null;
		public GameObjectWrapper(GameObject target)
		{
			this.target = target;
		}
		
		public bool m_IsActive
		{
			get {return target.activeSelf;}
			set {target.SetActive(value);}
		}
	}

	internal static class PEHideFlagsUtility
	{
		internal static void HideFlagsSet (this Object obj, HideFlags flags, bool value)
		{
			if (value) obj.AddHideFlags(flags);
			else obj.RemoveHideFlags(flags);
		}

		internal static void AddHideFlags (this Object obj, HideFlags flags)
		{
			#pragma warning disable 168
			obj.hideFlags |= flags;
			#pragma warning restore
		}

		internal static void RemoveHideFlags (this Object obj, HideFlags flags)
		{
			#pragma warning disable 168
			// AND with the complement clears only the given bits and leaves the others as they
			// were.
			obj.hideFlags &= ~flags;
			#pragma warning restore
		}
	}
}


public class ArtGlobal : MonoBehaviour
{
	private static ArtGlobal sington = null;
	public static bool gameIsRunning = false;
	public bool enableTestAnimation = false;
	public int mTideIndex = 0;

	/// <summary>
	/// Returns null until some ArtGlobal instance's Start has run.
	/// </summary>
	public static ArtGlobal Sington()
	{
		return sington;
	}
	
	void Start()
	{
		if(null== sington)
			sington = this;
	}
	
	void Update()
	{
		if(sington != this)
			return;
		
		// Counts fifths of a second since startup, truncated; at 2.3 seconds the index is 11.
		mTideIndex = ((int)(Time.time * 5));
	}
}

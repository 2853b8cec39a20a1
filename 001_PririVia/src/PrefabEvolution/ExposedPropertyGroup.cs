/*
 * Keeps each group's expanded flag in a static dictionary keyed by Id, shared by all instances.
 * The first read of Expanded loads it lazily; when Id has no entry, TryGetValue writes false, so
 * an unseen group reads as collapsed.
 */
using System.Collections.Generic;
using UnityEngine;

namespace PrefabEvolution
{
	[System.Serializable]
	public class ExposedPropertyGroup : BaseExposedData
	{
		private bool expandedLoaded;
		private bool expanded = true;
		public bool Expanded
		{
			get
			{
				if(!expandedLoaded)
				{
					expandedDict.TryGetValue(Id, out expanded);
					expandedLoaded = true;
				}
				return expanded;
			}
			set {
				if(value == expanded)
					return;
				
				if(!expandedDict.ContainsKey(Id))
					expandedDict.Add(Id, true);

				expandedDict[Id] = value;
				expanded = value;
			}
		}

		public static Dictionary<int, bool> expandedDict = new Dictionary<int, bool>();
	}
}

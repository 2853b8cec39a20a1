/*
 * Holds a stage area's page list and a static highest-open stage id shared by all instances;
 * IsOpenForState returns null for every id.
 */
using UnityEngine;
using System.Collections.Generic;
using PririVia;

namespace PririVia
{
	public class StageAreaInfo {
	
		private List<StagePage> mStagePageList = new List<StagePage>();
		public List<StagePage> StagePageList
		{
			get {return mStagePageList;}
		}

		public static uint mOpenStageMaxId = 0;

        public StageResult IsOpenForState(uint _id)
        {
            return null;
        }
	}
}

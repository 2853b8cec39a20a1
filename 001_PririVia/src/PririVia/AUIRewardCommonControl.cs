/*
 * Common reward panel whose InitView searches a CommonNode root for a fleet button under
 * "buttons", a stamina number and slider under StaminaNode, and a high-score text under
 * HighScoreNode. The found nodes are neither wrapped nor stored.
 */
using UnityEngine;
using FireGui;

namespace PririVia
{	
	public class AUIRewardCommonControl : AUIPostGameBase 
	{
		public AUIRewardCommonControl()
		{
			Initialization();			
		}

		public AUIRewardCommonControl(PostGameType type,
                                   string name, AUIHandler handle,
                                   GameObject obj)
			: base(type, name, handle, obj) 
		{
			
		}
		
        
		/**
		 * 对象初始化
		*/
		void Initialization()
		{

		}

		protected override void InitView()
		{
			GameObject tMainWindow = null;
			GameObject tGameObject = null;
			GameObject tWindow = null;
			
			/////////////////////////////////////////////////////////////////
			// CommonNode node
			/////////////////////////////////////////////////////////////////
			tMainWindow = GetCtrl("CommonNode");
			if (tMainWindow != null)//FireManaged
			{
				
			}
			// The fleet button sits under an intermediate "buttons" node, so tWindow first holds
			// that node and serves as the parent of the button lookup.
			tWindow = GetCtrl(tMainWindow,"buttons");
			tGameObject = GetCtrl(tWindow,"reward_fleet_button");
			if (tGameObject != null)//FireButton
			{
			}
			
			/////////////////////////////////////////////////////////////////
			// StaminaNode node
			/////////////////////////////////////////////////////////////////
			tWindow = GetCtrl(tMainWindow,"StaminaNode");
			// The stamina and high-score regions are each looked up under CommonNode in
			// tMainWindow, with tWindow repointed to the region before its children are searched.
			tGameObject = GetCtrl(tWindow,"stamina_number");
			if (tGameObject != null)//FireManaged
			{
			}
			tGameObject = GetCtrl(tWindow,"StaminaSlider");
			if (tGameObject != null)//FireLabel
			{
			}
			
			/////////////////////////////////////////////////////////////////
			// HighScoreNode node
			/////////////////////////////////////////////////////////////////
			tWindow = GetCtrl(tMainWindow,"HighScoreNode");
			tGameObject = GetCtrl(tWindow,"hight_score_text");
			if (tGameObject != null)//FireManaged
			{
			}
		}
	}
}

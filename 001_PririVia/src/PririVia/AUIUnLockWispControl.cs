/*
 * Post-game panel for an unlocked wisp. InitView searches a Window node for a base-info region
 * with a friend sub-node, a title region, an info region with name and description labels and a
 * close button, and then searches a Background03 node for two textures. The nodes are found but
 * neither wrapped nor stored, so the panel adds no state of its own over AUIPostGameBase.
 */
using UnityEngine;
using FireGui;

namespace PririVia
{
	public class AUIUnLockWispControl : AUIPostGameBase 
	{
		public AUIUnLockWispControl()
		{
			Initialization();			
		}
		
		public AUIUnLockWispControl(PostGameType type,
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
			GameObject tMainWindow 	= null;
			GameObject tWindow 		= null;
			GameObject tFriendNode 	= null;
			GameObject tGameObject 	= null;

			/////////////////////////////////////////////////////////////////
			// Window node
			/////////////////////////////////////////////////////////////////
			tMainWindow = GetCtrl("Window");
			if (tMainWindow != null)//FireManaged
			{
				
			}
			tWindow = GetCtrl(tMainWindow,"wisp_base_info_region");
			if (tWindow != null)//FireManaged
			{
				
			}
			tFriendNode = GetCtrl(tWindow,"friend_node");
			// friend_node lies one level below wisp_base_info_region, and its level, icon and name
			// are searched under tFriendNode.
			tGameObject = GetCtrl(tFriendNode,"game_friend_level_label");
			if (tGameObject != null)//FireLabel
			{
				
			}
			tGameObject = GetCtrl(tFriendNode,"game_friend_icon_texture");
			if (tGameObject != null)//FireTexture
			{
				
			}
			tGameObject = GetCtrl(tFriendNode,"game_friend_name_label");
			if (tGameObject != null)//FireLabel
			{
				
			}
			// The equip button is searched back under the base-info region in tWindow, not inside
			// friend_node.
			tGameObject = GetCtrl(tWindow,"wisp_equip_button");
			if (tGameObject != null)//FireManaged
			{
				
			}
			// tWindow is reused, first for the title region and then for the info region, so each
			// group of lookups has to follow its own assignment.
			tWindow = GetCtrl(tMainWindow,"wisp_title_region");
			if (tWindow != null)//FireManaged
			{
				
			}
			tGameObject = GetCtrl(tWindow,"wisp_title_label");
			if (tGameObject != null)//FireLabel
			{
				
			}
			tWindow = GetCtrl(tMainWindow,"wisp_info_region");
			if (tWindow != null)//FireManaged
			{
				
			}
			tGameObject = GetCtrl(tWindow,"wisp_des_02_label");
			if (tGameObject != null)//FireLabel
			{
				
			}
			tGameObject = GetCtrl(tWindow,"wisp_name_label");
			if (tGameObject != null)//FireLabel
			{
				
			}
			tGameObject = GetCtrl(tWindow,"wisp_des_label");
			if (tGameObject != null)//FireLabel
			{
				
			}
			tGameObject = GetCtrl(tWindow,"wisp_des_01_label");
			if (tGameObject != null)//FireLabel
			{
				
			}
			// The close button is searched directly under Window in tMainWindow rather than inside
			// any region.
			tGameObject = GetCtrl(tMainWindow,"dialog_close_button");
			if (tGameObject != null)//FireButton
			{
			}
			
			/////////////////////////////////////////////////////////////////
			// Background03 node
			/////////////////////////////////////////////////////////////////
			tMainWindow = GetCtrl("Background03");
			if (tMainWindow != null)//FireManaged
			{

			}
			// Both textures are children of Background03, which now replaces Window in
			// tMainWindow.
			tGameObject = GetCtrl(tMainWindow,"Texture01");
			if (tGameObject != null)//FireManaged
			{
				
			}
			tGameObject = GetCtrl(tMainWindow,"Texture02");
			if (tGameObject != null)//FireManaged
			{
				
			}
		}
	}
}

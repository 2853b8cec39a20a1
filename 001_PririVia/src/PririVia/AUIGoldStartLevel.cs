/*
 * Post-game panel whose view setup looks up named child nodes and wraps only "first_star_sprite"
 * as an image, which SetValue then shows or hides. The image field starts null, so SetValue has no
 * effect until InitView has found the sprite.
 */
using UnityEngine;
using FireGui;

namespace PririVia
{
	public class AUIGoldStartLevel : AUIPostGameBase 
	{
		/// <summary>
		/// Stays null when the "first_star_sprite" node is missing; SetValue checks this before
		/// use.
		/// </summary>
		FireImage mImg_goldfill;
		public AUIGoldStartLevel()
		{
						
		}
		
		public AUIGoldStartLevel(PostGameType type,
                               			     string name, AUIHandler handle,
                                       	     GameObject obj)
			: base(type, name, handle, obj) 
		{
		}
		
		
		protected override void InitView()
		{
			GameObject tGameObject = null;
			GameObject tMainWindow = null;
			GameObject tWindow = null;
			
			/////////////////////////////////////////////////////////////////
			// battle_mark1 node
			/////////////////////////////////////////////////////////////////
			tMainWindow = GetCtrl("battle_mark1");
			if (tMainWindow != null)//FireManaged
			{
				
			}
			
			/////////////////////////////////////////////////////////////////
			// first_star_sprite node
			/////////////////////////////////////////////////////////////////
			tMainWindow = GetCtrl("first_star_sprite");
			if (tMainWindow != null)//FireImage
			{
				mImg_goldfill = new FireImage(tMainWindow);
			}
			tMainWindow = GetCtrl("star1_frame");
			if (tMainWindow != null)//FireManaged
			{
				
			}
		}
		
		/// <summary>
		/// True shows the image and false hides it; a call made before InitView, or when no sprite
		/// was found, is ignored.
		/// </summary>
		public void SetValue(bool bkey)
		{
			if (mImg_goldfill != null)
			{
				mImg_goldfill.Visible = bkey;
			}
		}
	}
}

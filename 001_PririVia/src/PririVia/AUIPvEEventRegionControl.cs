/*
 * Controller for game_pve_or_event_region, the region the post-game handler uses for event
 * failure. Its view setup finds the dock, again and adventure buttons and the two title labels,
 * but attaches no handlers or text to any of them.
 */
namespace PririVia
{
    public class AUIPvEEventRegionControl : AUIPostGameBase
    {
		public AUIPvEEventRegionControl()
        {
			Initialization();
		}
		public AUIPvEEventRegionControl(PostGameType type, string name, AUIHandler handle, UnityEngine.GameObject obj): base(type, name, handle, obj)
        {
		}
		
		private void Initialization()
        {	
		}

        /// <summary>
        /// Each lookup passes the parent found just before it, so bottom_left_region,
        /// bottom_right_region and bottom are searched under bottom_buttons_type03_region, and the
        /// labels under game_pve_or_event_root.
        /// </summary>
        protected override void InitView()
        {
            //底端
            UnityEngine.GameObject bottomgo = GetCtrl("bottom_buttons_type03_region");
            if (bottomgo != null)
            {
            }
            //底端---Dock
            UnityEngine.GameObject bottomlegfgo = GetCtrl(bottomgo, "bottom_left_region");
            UnityEngine.GameObject bottomlegubutton = GetCtrl(bottomlegfgo, "game_pve_or_event_dock_button");
            if (bottomlegubutton != null)
            {
            }
            //底端---Choose
            bottomlegfgo = GetCtrl(bottomgo, "bottom_right_region");
            bottomlegubutton = GetCtrl(bottomlegfgo, "game_pve_or_event_again_button");
            if (bottomlegubutton != null)
            {
            }
            //底端---Adventure
            bottomlegfgo = GetCtrl(bottomgo, "bottom");
            bottomlegubutton = GetCtrl(bottomlegfgo, "game_pve_or_event_adventure_button");
            if (bottomlegubutton != null)
            {
            }
            //整体布局
            bottomgo = GetCtrl("game_pve_or_event_root");
            if (bottomgo != null)
            {
            }
            bottomlegubutton = GetCtrl(bottomgo, "titleLabel01");
            if (bottomlegubutton != null)
            {

            }
            bottomlegubutton = GetCtrl(bottomgo, "titleLabel02");
            if (bottomlegubutton != null)
            {

            }
        }

    }
}

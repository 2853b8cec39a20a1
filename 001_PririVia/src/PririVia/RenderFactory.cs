using FireEngine;

namespace PririVia
{
    class RenderFactory
    {
        #region Build Render

        /// Create all render component for a player
		public static void BuildPlayerRender(FireRenderEntity master) {
			// Players and monsters share the creature build, which currently adds no components.
			BuildCreatureRender(master);
		}

		/// Create all render component for a monster
		public static void BuildMonsterRender(FireRenderEntity master) {
			BuildCreatureRender(master);
		}
		
		/// Create all default render component for a creature
		public static void BuildCreatureRender(FireRenderEntity m) {
			
		}

		#endregion
		#region Active Render
		
		/// Active all the default render component
		public static void ActiveHeroDefRender(FireRenderEntity m) {
			// Heroes get the creature defaults first, and then the low health render is switched
			// on as well.
			ActiveCreatureDefRender(m);
			
			// 控制特殊的血量
			FireRenderBase render3 = m.GetRender(RenderType.RT_LOWHP);
			// GetRender's result is used without a check, so a hero entity must already carry an
			// RT_LOWHP render.
			render3.Active();
		}

		///  Active all the default render component for a player
		public static void ActivePlayerDefRender(FireRenderEntity m) {
			ActiveCreatureDefRender(m);
		}

		///  Active all the default render component for a monster
		public static void ActiveMonsterDefRender(FireRenderEntity m) {
			ActiveCreatureDefRender(m);
		}
		
		///  Active all the default render component for a creature
		public static void ActiveCreatureDefRender(FireRenderEntity m) {
			// The result is used without a check, so every creature passed here must already carry
			// an RT_BUFF render.
			FireRenderBase render0 = m.GetRender(RenderType.RT_BUFF);
			render0.Active();
		}
		#endregion
		
    }
}

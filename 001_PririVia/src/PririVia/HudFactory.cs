/*
 * Attaches the same three HUD elements (name, hit and money) to a HUD entity, so player and
 * monster builds are identical. Each element is activated and then registered on the master
 * entity, in that order.
 */
using UnityEngine;
using FireEngine;

namespace PririVia
{
    class HudFactory
    {
        public HudFactory()
        {

        }

        public static void BuildPlayerHud(FireHudEntity master)
        {
            BuildCreatueHud(master);
        }

        public static void BuildMonsterHud(FireHudEntity master)
        {
            BuildCreatueHud(master);
        }

        public static void BuildCreatueHud(FireHudEntity master)
        {
            FireHudBase hud = new HudName(master);
            hud.Active();
            master.Register(hud);

            hud = new HudHit(master);
            hud.Active();
            master.Register(hud);

            hud = new HudMoney(master);
            hud.Active();
            master.Register(hud);
        }
    }
}

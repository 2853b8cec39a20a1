/*
 * Draws the owner's name with GUI.Label in a white, bottom-centred style, only while the HUD is
 * active and Owner.ShowName is set.
 */
using UnityEngine;

using FireEngine;

namespace PririVia
{
    public class HudName :FireHudBase
    {
        private GUIStyle mStyle;

        public HudName(FireHudEntity master) :
            base(master)
        {
            mType = HudType.HT_NAME;

            mStyle = new GUIStyle();
            mStyle.normal.textColor = Color.white;
            mStyle.hover.textColor = Color.white;
            mStyle.active.textColor = Color.white;
            
            mStyle.alignment = TextAnchor.LowerCenter;
        }

        public override void OnGUI()
        {
            if (!mActive)
            {
                return;
            }

            // The anchor is the owner position raised by its bound height, projected to screen and
            // converted to GUI coordinates; the 128x32 rect is centred on it horizontally and ends
            // at it.
            Vector3 pos = Owner.GetPosition();
            pos.y += Owner.Bound.size.y;

            Vector2 p = Game.Sington().Camera.Camera.WorldToScreenPoint(pos);
            Vector2 p1 = FireMathUtil.MousePosToGUIPos(p);

            if (Owner.ShowName)
            {
                GUI.Label(new Rect(p1.x - 64, p1.y - 32, 128, 32), Owner.Name, mStyle);
            }
        }
    }
}

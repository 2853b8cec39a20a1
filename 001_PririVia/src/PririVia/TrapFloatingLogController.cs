/*
 * Adapts a TrapFloatingLog to the Controller interface so battle code can handle the floating log
 * like other controllers. Every member forwards to the trap field and falls back to a default
 * (false, null, a zero vector or 0) when the trap is null. Skill effects are ignored and no buff
 * is ever reported. Init sets battle values and calls base.Init only when a trap is present.
 */
using UnityEngine;
using PririVia;

namespace PririVia
{
    public class TrapFloatingLogController : Controller
    {
        public TrapFloatingLogController(TrapFloatingLog _trap)
        {
            trap = _trap;
        }

        override public void Init()
        {
            if (null == trap)
            {
                return;
            }

            // Set before base.Init is called; a null trap skips both these values and base.Init.
            TargetPriority = 0;
            BattleProp = new BattleProperty();
            FactionInBattle = (uint)EnumBattleFaction.NONE;
            TypeInBattle = 2u;

            base.Init();
        }

        override protected void HealByMaxHp(float ratio)
        {
            if (null != trap)
            {
                trap.HealByMaxHp(ratio);
            }
        }

        override public void LoseHp(float damage, uint ownerFaction,float criRatio=1.0f)
        {
            if (null != trap)
            {
                trap.LoseHp(damage, ownerFaction,criRatio);
            }
        }

        /// <summary>
        /// Empty, so skill effects aimed at the log do nothing through this controller.
        /// </summary>
        override public void AddSkillEffectToTarget(SkillEffect effec)
        {

        }

        override public bool IsBuffExist(int buffType)
        {
            // Always false, whatever buff type is asked for.
            return false;
        }

        override public bool IsActorReady()
        {
            // Ready only once the trap has a GameObject.
            if (null != trap && null != trap.mGO)
            {
                return true;
            }

            return false;
        }

        override public bool IsEnable()
        {
            if (null != trap)
            {
                return trap.mEnable;
            }

            return false;
        }

        override public void Enable(bool enable)
        {
            if (null != trap)
            {
                trap.mEnable = enable;
            }
        }

        override public Vector3 GetPosition()
        {
            if (null != trap)
            {
                return trap.GetPosition();
            }

            // Without a trap the origin is returned, which callers cannot tell apart from a trap
            // standing at the origin.
            return new Vector3(0f, 0f, 0f);
        }

        override public void SetPosition(Vector3 pos)
        {
            if (null != trap)
            {
                trap.SetPosition(pos);
            }
        }

        override public GameObject GetGameObject()
        {
            if (null != trap)
            {
                return trap.mGO;
            }

            return null;
        }

        override public string GetName()
        {
            if (null != trap)
            {
                return trap.mAssetName;
            }

            return null;
        }

        override public void SetName(string name)
        {
            if (null != trap)
            {
                trap.mAssetName = name;
            }
        }

        override public ulong GetClientID()
        {
            if (null != trap)
            {
                return trap.mClientID;
            }

            return 0;
        }

        override public bool GetVisible()
        {
            if (null != trap)
            {
                return trap.mVisible;
            }

            return false;
        }

		override public void SetVisible(bool visible)
        {
            if (null != trap)
            {
                trap.mVisible = visible;
            }
        }

        override public Transform GetTransform()
        {
            if (null != trap && null != trap.mGO)
            {
                return trap.mGO.transform;
            }

            return null;
        }

        override public Transform GetTransform(string name)
        {
            // A null or empty name, or a missing trap or GameObject, gives null.
            if (null == name || string.Empty == name || null == trap || null == trap.mGO)
            {
                return null;
            }

            Transform retVal = null;

            // Passing true includes inactive children. Unity's result also contains the root
            // transform, so the root itself can match.
            Transform[] trans = trap.mGO.GetComponentsInChildren<Transform>(true);
            foreach (Transform t in trans)
            {
                // The first match in the order Unity returns wins.
                if (FireEngine.FireSysUtil.StrPureEqual(t.name, name))
                {
                    retVal = t;
                    break;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Public and set by the constructor; replacing it redirects every member to the new trap.
        /// </summary>
        public TrapFloatingLog trap = null;
    }


}

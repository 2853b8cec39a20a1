/*
 * Holds money popup elements grouped by ShowType, with one list for each value from ST_ONE to
 * ST_ORDERONE, created in the constructor by CreateDic. AddElem routes a new HudHitElem into the
 * matching list: ST_ONE keeps only the newest element, while ST_LIST appends. Update prunes ended
 * elements from each list and updates the rest, and OnGUI calls OnGUI on every element. Both run
 * only while the HUD is active.
 */
using System.Collections.Generic;

using UnityEngine;


using FireEngine;

namespace PririVia
{
    public class HudMoney : FireHudBase
    {

        /// <summary>
        /// ST_MAX is not a display mode; it is the count that CreateDic loops up to.
        /// </summary>
        public enum ShowType
        {
            ST_ONE,
            ST_LIST,
            ST_ORDERLIST,
            ST_ORDERONE,

            ST_MAX
        }
        private List<HudHitElem> mOrderElemList;
        private Dictionary<ShowType,List<HudHitElem>> mDic;

        public HudMoney(FireHudEntity master) :
            base(master)
        {
            mType = HudType.HT_MONEY;

            if (mOrderElemList == null)
            {
                mOrderElemList = new List<HudHitElem>();
            }

            if(mDic == null)
            {
                mDic = new Dictionary<ShowType, List<HudHitElem>>();
            }

            CreateDic();
        }

        public override void Update()
        {
            if (!mActive)
            {
                return;
            }

            foreach (List<HudHitElem> list in mDic.Values)
            {
                UpdateList(list);
            }
        }

        public override void OnGUI()
        {
            if (!mActive)
            {
                return;
            }

            foreach (List<HudHitElem> list in mDic.Values)
            {
                foreach (HudHitElem elem in list)
                {
                    elem.OnGUI();
                }
            }
        }

        public void AddElem(ShowType stype, int type, float value, Vector3 pos)
        {
            // Only ST_ONE and ST_LIST create an element through this method.
            switch (stype)
            {

                case ShowType.ST_ONE:
                    AddOneElem(type, value, pos);
                    break;
                case ShowType.ST_LIST:
                    AddListElem(type, value, pos);
                    break;
                case ShowType.ST_ORDERLIST:
                    break;
            }
        }

        public void AddOneElem(int type, float value, Vector3 pos)
        {
            HudHitElem elem = new HudHitElem(type, value, null, null, pos);
            // Clearing before adding keeps at most one element, so a new popup replaces the
            // previous one; the key exists once CreateDic has run.
            if (mDic.ContainsKey(ShowType.ST_ONE))
            {
                mDic[ShowType.ST_ONE].Clear();
                mDic[ShowType.ST_ONE].Add(elem);
            }
        }

        public void AddListElem(int type, float value, Vector3 pos)
        {
            HudHitElem elem = new HudHitElem(type, value, null, null, pos);
            if (mDic.ContainsKey(ShowType.ST_LIST))
            {
                mDic[ShowType.ST_LIST].Add(elem);
            }
        }

        public void AddOrderList(int type, float value, Vector3 pos)
        {
            HudHitElem elem = new HudHitElem(type, value, null, null, pos);
            mOrderElemList.Add(elem);
        }

        /// <summary>
        /// Two-pass removal as in HudHit: ended elements are collected first, because removing
        /// during foreach throws.
        /// </summary>
        private void UpdateList(List<HudHitElem> elemList)
        {
            List<HudHitElem> endList = new List<HudHitElem>();

            foreach (HudHitElem elem in elemList)
            {
                if (elem.End)
                {
                    endList.Add(elem);
                }
            }

            foreach (HudHitElem elem in endList)
            {
                elemList.Remove(elem);
            }

            foreach (HudHitElem elem in elemList)
            {
                elem.Update();
            }
        }

        private void CreateDic()
        {
            // Casts 0 to 3 to ShowType, giving four empty lists; Dictionary.Add throws on a
            // repeated key, so this must run only once.
            for (int i = 0; i < (int)ShowType.ST_MAX; i++)
            {
                List<HudHitElem> list = new List<HudHitElem>();
                mDic.Add((ShowType)i, list);
            }
        }
    }
}

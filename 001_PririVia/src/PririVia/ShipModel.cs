/*
 * Holds the player's ships in one shared instance. RefreshShipModel takes the server's ship list,
 * adds a level-1 placeholder for each template id 1 to 7 the player lacks, and rebuilds a
 * dictionary of ShipProperty keyed by ship id. The lookups, the monster and explorer views and the
 * guard view all read that dictionary, so they reflect only the last refresh. RefreshGuardModel
 * stores guard positions and marks the matching ships as guards. AutoSalvage picks up to four of
 * the lowest-ranked reward ships and sends them to the leader ship to be eaten, once role gold
 * plus reward gold covers the leader's salvage cost.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using pxprotocol;

namespace PririVia
{
    class ShipModel {
        /// <summary>
        /// Raw protocol ships after the last refresh, placeholders included; GetShipByID searches
        /// this list linearly.
        /// </summary>
        public List<pxprotocol.Ship> mShipList = new List<pxprotocol.Ship>();
        /// <summary>
        /// One ShipProperty per ship, keyed by ship id and filled by RefreshShipModel; when an id
        /// repeats, its first entry stays.
        /// </summary>
        private Dictionary<ulong, ShipProperty> mShipPropertyDic;
        private ShipProperty mShipPropAfterOperation;
        /// <summary>
        /// Reused buffer returned by PShipMonsterList; it is cleared and refilled on each read.
        /// </summary>
        private List<ShipProperty> mShipMonsterList = new List<ShipProperty>();

        /// <summary>
        /// Guard positions copied in the last RefreshGuardModel call; PGuardMonsterList matches
        /// them against the ship dictionary.
        /// </summary>
        public List<Guard> PGuardDataList = new List<Guard>();
        private List<ShipProperty> mGuardMonsterList = new List<ShipProperty>();
        /// <summary>
        /// Fields without initializers are still null here, so both checks always create the
        /// dictionary and the after-operation holder.
        /// </summary>
        public ShipModel()
        {
            if (mShipPropertyDic == null)
            {
                mShipPropertyDic = new Dictionary<ulong, ShipProperty>();
            }

            if (mShipPropAfterOperation == null)
            {
                mShipPropAfterOperation = new ShipProperty();
            }
        }
        private static ShipModel mShipModel = null;
        /// <summary>
        /// Creates the single shared instance on the first call; state kept in it survives between
        /// refreshes.
        /// </summary>
        public static ShipModel Sington() {
            if (mShipModel == null) {
                mShipModel = new ShipModel();
            }
            return mShipModel;
        }

        public Dictionary<ulong, ShipProperty> ShipPropertyDic {
            get { return mShipPropertyDic; }
            set { mShipPropertyDic = value; }
        }

        /// <summary>
        /// Searches the raw protocol list, not the ShipProperty dictionary used by GetShipById,
        /// skipping null entries; returns null when the list is null or no id matches.
        /// </summary>
        public pxprotocol.Ship GetShipByID(ulong id)
        {
            if (mShipList == null) return null;
            foreach (pxprotocol.Ship ship in mShipList)
            {
                if (ship == null) continue;
                if (ship.id == id)
                    return ship;
            }
            return null;
        }

        public List<ShipProperty> PShipMonsterList
        {
            get { 
                // Recomputed on every read from ShipPropertyDic, keeping only entries whose
                // ShipType is 2. The same list object is returned each time, so a caller that
                // keeps it sees it cleared and refilled by the next read.
                mShipMonsterList.Clear();
                foreach (KeyValuePair<ulong, ShipProperty> kvp in ShipPropertyDic) {
                    ShipProperty sp = kvp.Value;
                    if (sp.ShipType == 2) {
                        mShipMonsterList.Add(sp);
                    }
                }
                return mShipMonsterList; 
            }
            set { mShipMonsterList = value; }
        }

        public ShipProperty ShipPropAfterOperation {
            get { return mShipPropAfterOperation; }
        }

        public void RemoveShip(ulong id)
        {
            mShipPropertyDic.Remove(id);
        }

        /// <summary>
        /// Dictionary lookup by ship id that returns null instead of throwing when the id is
        /// absent.
        /// </summary>
        public ShipProperty GetShipById(ulong id)
        {
            if (mShipPropertyDic.ContainsKey(id))
            {
                return mShipPropertyDic[id];
            }
            return null;
        }

        /// <summary>
        /// Returns the first ship, in dictionary enumeration order, whose template id matches. With
        /// several ships of one template, this code does not fix which of them is returned.
        /// </summary>
        public ShipProperty GetShipByTId(uint id)
        {
            foreach (KeyValuePair<ulong, ShipProperty> kvp in mShipPropertyDic)
            {
                ShipProperty spro = kvp.Value;
                if (spro.GetTID() == id)
                {
                    return spro;
                }
            }
            return null;
        }

        public List<ShipProperty> PGuardMonsterList
        {
            get
            {
                // Rebuilt on each read. Each guard whose monster_sid is a key in the ship
                // dictionary marks that ship as a guard and sets its position, placing the guard's
                // x and y on the X and Z axes at height 0. Guards without a matching ship are
                // skipped.
                mGuardMonsterList.Clear();
                foreach (Guard guard in PGuardDataList)
                {
                    if (guard == null) continue;
                    if (ShipPropertyDic.ContainsKey(guard.monster_sid))
                    {
                        ShipProperty sp = ShipPropertyDic[guard.monster_sid];
                        sp.IsGuard = true;
                        sp.GuardPos = new Vector3(guard.x, 0.0f, guard.y);
                        mGuardMonsterList.Add(sp);
                    }
                }
                return mGuardMonsterList;
            }
        }

        public void RefreshGuardModel(List<pxprotocol.Guard> guardList)
        {
            // Replaces the stored guards with copies of monster_sid, x and y from the server list;
            // guardList must not be null.
            PGuardDataList.Clear();
            foreach (pxprotocol.Guard guard in guardList)
            {
                Guard g = new Guard();
                g.monster_sid = guard.monster_sid;
                g.x = guard.x;
                g.y = guard.y;
                PGuardDataList.Add(g);
            }

            // Marks the matching ships as guards at once and appends them to mGuardMonsterList;
            // the PGuardMonsterList getter clears and rebuilds that list whenever it is read.
            foreach (Guard guard in PGuardDataList)
            {
                if (guard == null) continue;
                if (ShipPropertyDic.ContainsKey(guard.monster_sid))
                {
                    ShipProperty sp = ShipPropertyDic[guard.monster_sid];
                    sp.IsGuard = true;
                    sp.GuardPos = new Vector3(guard.x, 0.0f, guard.y);
                    mGuardMonsterList.Add(sp);
                }
            }
        }
        /// <summary>
        /// Rebuilds all ship data from the server list. shipList must not be null, because the
        /// steps below add to it and enumerate it.
        /// </summary>
        public void RefreshShipModel(List<pxprotocol.Ship> shipList) {
            mShipList = new List<pxprotocol.Ship>();
            if (shipList != null) {
                for (int i = 0; i < shipList.Count; i++)
                {
                    mShipList.Add(shipList[i]);
                }
            }

            // From here mShipList is the caller's list itself. The placeholders added below are
            // therefore appended to shipList and are also enumerated when the dictionary is
            // rebuilt.
            mShipList = shipList;
            // Goes through template ids 1 to 7 and creates a placeholder for each id with no ship
            // in the list. Example: a list holding tids 2 and 5 gets placeholders for 1, 3, 4, 6
            // and 7.
            for (int i = 1; i < 8; i++)
            {
                if (shipList != null)
                {
                    bool isSame = false;
                    foreach (pxprotocol.Ship ship in shipList)
                    {
                        if (ship == null) continue;
                        if (ship.tid == i)
                        {
                            isSame = true;
                            break;
                        }
                    }
                    if (isSame)
                    {
                        continue;
                    }
                }
                pxprotocol.Ship temp = new pxprotocol.Ship();
                if (temp != null)
                {
                    // Placeholder ids count down from the top of the ulong range. For i = 1 the id
                    // is ulong.MaxValue - 10001, so each i gets a distinct id.
                    temp.id = ulong.MaxValue - (ulong)i - 10000;
                    temp.level = 1;
                    temp.tid = (uint)i;
                    temp.status = 1;
                    // Passives and both skills come from the ship base template, with the first
                    // skill unlocked and the second locked. When no template exists, the
                    // placeholder has no passives or skills set.
                    dataconfig.SHIP_BASE b = TemplateInfoModel.Sington().GetShipBase((uint)temp.tid);
                    if (b != null)
                    {
                        temp.passive_1_id = b.passive1_id;
                        temp.passive_2_id = b.passive2_id;
                        temp.skill_1 = new pxprotocol.Skill();
                        temp.skill_1.id = b.global_skill1_id;
                        temp.skill_1.level = 1;
                        temp.skill_1.is_unlock = 1;
                        temp.skill_2 = new pxprotocol.Skill();
                        temp.skill_2.id = b.global_skill2_id;
                        temp.skill_2.level = 1;
                        temp.skill_2.is_unlock = 0;
                    }
                    mShipList.Add(temp);
                }
            }

            // The dictionary is rebuilt from scratch, placeholders included, and the first ship
            // seen for a given id wins.
            mShipPropertyDic.Clear();
            ShipProperty sp1 = null;
            foreach (pxprotocol.Ship ship in shipList)
            {
                sp1 = new ShipProperty();
                sp1.RefreshShipProperty(ship);

                if(!mShipPropertyDic.ContainsKey(sp1.ID))
                {
                    mShipPropertyDic.Add(sp1.ID, sp1);
                }
            }
        }

        private void RefreGold(uint gold)
        {
            RoleModel.Sington().Gold = gold;
        }

        /// <summary>
        /// The leader is the ship in the first battle-array slot. It must be in the ship
        /// dictionary, because the indexer below throws for a missing key.
        /// </summary>
        public void AutoSalvage()
        {
            ulong mLeaderId = BattleArrayModel.Sington().BattleList[0].ship;
            List<ShipProperty> EatShips = new List<ShipProperty>();
            EatShips.AddRange(RewardModel.Sington().RewardShipList);
            // Sorted ascending by CompareShip, so the reward ships with the lowest quality, then
            // lowest level, then lowest hp come first and are the ones fed.
            EatShips.Sort(CompareShip);
            List<ulong> MinSortShips = new List<ulong>();
            ShipProperty mLeaderShip = new ShipProperty();
            mLeaderShip = mShipPropertyDic[mLeaderId];
            // Without a level curve the method logs an error and sends nothing.
            if (mLeaderShip.LevelCurve == null)
            {
                Debug.LogError("notice there is no level curve for the ship");
                return;
            }

            // Takes at most four ids. With fewer reward ships all of them are used, and with none
            // nothing is sent.
            for (int i = 0; i < 4; i++)
            {
                if (i < EatShips.Count)
                {
                    ShipProperty tempItem = EatShips[i];
                    MinSortShips.Add(tempItem.ID);
                }
            }
            if (MinSortShips.Count > 0)
            {
                // The cost is SalvageCostFactor times the leader's level, paid from role gold plus
                // reward gold. Example: factor 50 at level 6 needs 300; 200 held plus 80 rewarded
                // is 280, so a warning is shown and nothing is sent.
                if (RoleModel.Sington().Gold + RewardModel.Sington().Gold < mLeaderShip.SalvageCostFactor * mLeaderShip.Level)
                {
                    GameWarning.CommonWarning.WarningNoEnoughCoin();
                    return;
                }

                SendMsgMgr.Sington().SendEatShips(mLeaderId, MinSortShips);
            }
        }

        /// <summary>
        /// Orders by quality, then level, then hp, each compared through the cast difference; a
        /// negative result puts lShip first.
        /// </summary>
        private int CompareShip(ShipProperty lShip, ShipProperty rShip)
        {
            if (lShip.ShipQuality != rShip.ShipQuality)
            {
                return (int)(lShip.ShipQuality - rShip.ShipQuality);
            }
            else if (lShip.Level != rShip.Level)
            {
                return (int)(lShip.Level - rShip.Level);
            }
            return (int)(lShip.Hp - rShip.Hp);
        }

        /// <summary>
        /// Counts dictionary entries with ShipType 1, including any placeholders from the last
        /// refresh.
        /// </summary>
        public int ExplorerShipCount()
        {
            int count = 0;
            foreach (KeyValuePair<ulong, ShipProperty> KeyObj in ShipPropertyDic)
            {
                if (KeyObj.Value.ShipType == 1)
                {
                    count +=1;
                }
            }
            return count;
        }
    }
}

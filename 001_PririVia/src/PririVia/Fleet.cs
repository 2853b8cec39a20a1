/*
 * A fleet actor that keeps an ordered list of Ship objects. Its constructor creates a GameObject
 * named "Fleet" at (50, 10, 10) when the base gives none, and makes that object the audio listener
 * position. Destroy clears and nulls the list, so no list method may be called afterwards.
 */
using System.Collections.Generic;
using UnityEngine;
using FireEngine;

namespace PririVia
{
    public class Fleet : FireActor
    {
        protected List<Ship> mShips;

        /// <summary>
        /// The list is created only if still null, and the GameObject and start position are set
        /// only when the base left none. The audio listener always follows the fleet's own
        /// GameObject.
        /// </summary>
        public Fleet(ulong id, uint commandID) : base(id, commandID)
        {
            if (null == mShips)
            {
                mShips = new List<Ship>();
            }
            if (mGameObject == null)
            {
                mGameObject = new GameObject();
                Name = "FireFleet";
                mGameObject.name = "Fleet";
                SetPosition(new Vector3(50, 10, 10));
            }
            AudioManager.Sington().SetListenerPosition(mGameObject);
        }

        public override void Destroy()
        {
            // The base is destroyed before the list is released. The ships themselves are not
            // destroyed here.
            base.Destroy();

            mShips.Clear();
            mShips = null;
        }

        /// <summary>
        /// Inserts at the given index with List.Insert, which throws if the index is outside 0 to
        /// Count. The delta argument does not affect the result.
        /// </summary>
        public bool InsertShip(int index, Ship ship, Vector3 delta)
        {
            mShips.Insert(index, ship);

            return true;
        }

        public void ClearFleet()
        {
            mShips.Clear();
        }

        /// <summary>
        /// Removes the first matching ship without destroying it. It returns false when the ship is
        /// not in the list.
        /// </summary>
        public bool RemoveShip(Ship ship)
        {
            if (!mShips.Contains(ship))
            {
                return false;
            }
            mShips.Remove(ship);

            return true;
        }

        /// <summary>
        /// Matches by ServerID, so every ship with that id is removed and destroyed. ToArray
        /// iterates over a copy, which lets the loop remove from mShips without breaking the
        /// enumeration.
        /// </summary>
        public void RemovShip(ulong id)
        {
            foreach (Ship ship in mShips.ToArray())
            {
                if (ship.ServerID == id)
                {
                    mShips.Remove(ship);

                    ship.Destroy();
                }
            }
        }
    }
}

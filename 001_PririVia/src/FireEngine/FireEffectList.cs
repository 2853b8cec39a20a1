/*
 * Owns a list of FireEffect objects and destroys each one it removes, whether found by name, by
 * GameObject or by client ID, or cleared all at once.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace FireEngine
{
    public class FireEffectList
    {
        private List<FireEffect> mEffects;

        public FireEffectList()
        {
            if (mEffects == null)
            {
                mEffects = new List<FireEffect>();
            }
        }
        public void AddEffect(FireEffect effect)
        {
            mEffects.Add(effect);
        }

        public void DelEffect(string name)
        {
            // Only the first effect with this name is removed; later effects with the same name
            // stay.
            for (int i = 0; i < mEffects.Count; i++)
            {
                if (mEffects[i].Name == name)
                {
                    mEffects[i].Destroy();
                    mEffects.RemoveAt(i);
                    break;
                }
            }
        }

        public void DelEffect(GameObject obj)
        {
            for (int i = 0; i < mEffects.Count; i++)
            {
                if (mEffects[i].IsEqual(obj))
                {
                    mEffects[i].Destroy();
                    mEffects.RemoveAt(i);
                    break;
                }
            }
        }

        /// <summary>
        /// Unlike the other two overloads, this one reports whether an effect with this ID was
        /// found.
        /// </summary>
        public bool DelEffect(UInt64 id)
        {
            for (int i = 0; i < mEffects.Count; i++)
			{
				if (mEffects[i].ClientID == id)
                {
                    mEffects[i].Destroy();
                    mEffects.RemoveAt(i);
                    return true;
				}
			}
            return false;
        }

        public void GetEffectGameObjectNameList(List<string> listName)
        {
            // Appends to the caller's list without clearing it first.
            foreach (FireEffect effect in mEffects)
            {
                listName.Add(effect.GameObjectName);
            }
        }

        /// <summary>
        /// Returns the effect without removing it, so the list still owns and will destroy it.
        /// </summary>
        public FireEffect GetEffect(UInt64 id)
        {
            for (int i = 0; i < mEffects.Count; i++)
			{
				if (mEffects[i].ClientID == id)
				{
					return mEffects[i];
				}
			}
            return null;
        }

        public void Destroy()
        {
            foreach (FireEffect effect in mEffects)
            {
                effect.Destroy();
            }
            mEffects.Clear();
        }
    }
}

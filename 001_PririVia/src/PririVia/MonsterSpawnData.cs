/*
 * Holds one monster spawn entry: RefreshByTemplate copies the id, battle type, faction, position,
 * spawn rectangle, delay, direction and boss, siren and flag values from a
 * MonsterGeneratorTemplate, and the properties expose them for reading or overriding. The
 * controller reference starts empty and is cleared on each refresh, so any controller is attached
 * after the entry is filled.
 */
using System;
using UnityEngine;
using FireEngine;
using pxtemplate;
namespace PririVia
{
	public class MonsterSpawnData
	{
		public MonsterSpawnData()
		{
		}

		public uint Tid
		{
			get
			{
				return mTid;
			}
			set
			{
				mTid = value;
			}
		}


		public uint Type
		{
			get
			{
				return mType;
			}
			set
			{
				mType = value;
			}
		}

		public uint Faction
		{
			get
			{
				return mFaction;
			}
			set
			{
				mFaction = value;
			}
		}

		public float PosX
		{
			get
			{
				return mPosX;
			}
			set
			{
				mPosX = value;
			}
		}

		public float PosY
		{
			get
			{
				return mPosY;
			}
			set
			{
				mPosY = value;
			}
		}

		public uint Width
		{
			get
			{
				return mWidth;
			}
			set
			{
				mWidth = value;
			}
		}

		public uint Height
		{
			get
			{
				return mHeight;
			}
			set
			{
				mHeight = value;
			}
		}

		public uint Time
		{
			get
			{
				return mTime;
			}
			set
			{
				mTime = value;
			}
		}

		public uint Wave
		{
			get
			{
				return mWave;
			}
			set
			{
				mWave = value;
			}
		}

		public uint InitialDirection
		{
			get
			{
				return mInitialDirection;
			}
			set
			{
				mInitialDirection = value;
			}
		}

		public bool CanChangeDir
		{
			get
			{
				return mCanChangeDir;
			}
			set
			{
				mCanChangeDir = value;
			}
		}

		public bool Flag
		{
			get
			{
				return mFlag;
			}
			set
			{
				mFlag = value;
			}
		}

		public bool IsBoss
		{
			get
			{
				return mIsBoss;
			}
			set
			{
				mIsBoss = value;
			}
		}

		public MonsterController MonsterCtrl
		{
			get
			{
				return mMonsterCtrl;
			}
			set
			{
				mMonsterCtrl = value;
			}
		}

		public bool isSiren = false;
		private uint mTid;
		private uint mType;
		private uint mFaction;
		private float mPosX;
		private float mPosY;
		private uint mWidth;
		private uint mHeight;
		private uint mTime;	// delay time
		/// <summary>
		/// Defaults to 1 and is not set by RefreshByTemplate, so a reused entry keeps its previous
		/// wave.
		/// </summary>
		private uint mWave = 1;
		private uint mInitialDirection;
		private bool mCanChangeDir;
		private bool mFlag;
		private bool mIsBoss;	// 是否是boss级怪物
		private MonsterController mMonsterCtrl;

		/// <summary>
		/// Overwrites every field except the wave; a null template throws before anything is set.
		/// </summary>
		public void RefreshByTemplate(MonsterGeneratorTemplate data)
		{
			mTid = data.monster_id;
			mType = data.battle_type;
			mFaction = data.faction;
			
			
			mPosX = data.x;
			mPosY = data.y;
			
			mWidth = data.rectangle_width;
			mHeight = data.rectangle_height;
			mTime = data.time;
			mCanChangeDir = data.can_change_dir;
			mInitialDirection = data.init_dir;
			mIsBoss = data.is_boss;
			isSiren = data.is_siren;
			// Any nonzero template flag counts as true, e.g. 2 gives true.
			if (data.flag == 0)
			{
				mFlag = false;
			}
			
			else
			{
				mFlag = true;
			}

			// Dropping the controller keeps a refilled entry from pointing at its previous
			// controller.
			mMonsterCtrl = null;
		}

	}
}

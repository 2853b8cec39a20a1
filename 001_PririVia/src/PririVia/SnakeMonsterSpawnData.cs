/*
 * Holds one spawn entry for a snake monster, filled from a SnakeMonsterGeneratorTemplate by
 * RefreshByTemplate. Unlike MonsterSpawnData, it has no monster id, wave or siren flag, and it
 * takes its identity from the public id field copied from snake_monster_id. The controller
 * reference is cleared on each refresh.
 */
using System;
using UnityEngine;
using FireEngine;
using pxtemplate;
namespace PririVia
{
	public class SnakeMonsterSpawnData
	{
		public SnakeMonsterSpawnData()
		{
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

		public SnakeMonsterController MonsterCtrl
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

		private uint mType;
		private uint mFaction;
		private float mPosX;
		private float mPosY;
		private uint mWidth;
		private uint mHeight;
		private uint mTime;	// delay time
		private uint mInitialDirection;
		private bool mCanChangeDir;
		private bool mFlag;
		private bool mIsBoss;	// 是否是boss级怪物
		private SnakeMonsterController mMonsterCtrl;
		/// <summary>
		/// Set by RefreshByTemplate from the template's snake monster id.
		/// </summary>
		public uint id;

		/// <summary>
		/// Overwrites every field, including id; a null template throws before anything is set.
		/// </summary>
		public void RefreshByTemplate(SnakeMonsterGeneratorTemplate data)
		{
			mType = data.battle_type;
			mFaction = data.faction;
			
			
			mPosX = data.x;
			mPosY = data.y;
			
			mWidth = data.rectangle_width;
			mHeight = data.rectangle_height;
			mTime = data.time;
			mCanChangeDir = data.can_change_dir;
			mInitialDirection = data.init_dir;
			
			// The controller is cleared so the refreshed entry starts without one.
			mMonsterCtrl = null;

			mIsBoss = data.is_boss;
			// Any nonzero template flag counts as true, e.g. 3 gives true.
			if (data.flag == 0)
			{
				mFlag = false;
			}
			else
			{
				mFlag = true;
			}
			
			id = data.snake_monster_id;
		}

	}
}

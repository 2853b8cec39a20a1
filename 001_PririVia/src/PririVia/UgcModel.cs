/*
 * Holds the client-side copy of the server's building snapshot and answers queries about it.
 * RefreshBuildInfoData must run first. It stores the server BuildInfo, updates the base level and
 * toolkit count, and rebuilds the gold-mine and winery stat lists, the unlock list and the two
 * building-info lists derived from the unlocks. Most other methods then read the stored BuildInfo
 * directly, either searching its per-type building lists by id or its build_stat lists. The
 * position, offset and footprint helpers combine those lookups with size data from
 * TemplateInfoModel. All of this state lives on one lazily created shared instance returned by
 * Sington().
 */
using System.Collections.Generic;
using UnityEngine;
using FireEngine;

namespace PririVia
{
	internal class UgcModel
	{
		public UgcModel ()
		{
		}
		private static UgcModel mUgcModel = null;
		/// <summary>
		/// Creates the shared instance on the first call and returns that same object afterwards.
		/// The public constructor can still make separate instances, and those do not share this
		/// state.
		/// </summary>
		public static UgcModel Sington() 
		{ 
			if (mUgcModel == null)
			{
				mUgcModel = new UgcModel();
			}
			return mUgcModel; 
		}
		
		//建筑解锁list
		private List<BuildUnlock> mUgcBuildUnlockList = new List<BuildUnlock>();
		/// <summary>
		/// Rebuilt by RefreshBuildInfoData with one entry per server unlock, in server order.
		/// Callers get the live list, so any change they make lasts until the next refresh.
		/// </summary>
		public List<BuildUnlock> PUgcBuildUnlockList
		{
			get
			{
				return mUgcBuildUnlockList;
			}
		}

		/// <summary>
		/// Starts at 1 and changes only when a refresh carries base data. A refresh without base
		/// data keeps the previous level.
		/// </summary>
		public uint mBaseLevel = 1;//大本等级

		//info层 --------------------------------------------------------------------------------
		private List<UgcBuildingInfo> mUIBuildingInfoList = new List<UgcBuildingInfo>();
		/// <summary>
		/// Each unlock's target building info is added in the same loop pass as the unlock itself,
		/// so index i here belongs to PUgcBuildUnlockList[i].
		/// </summary>
		public List<UgcBuildingInfo> PUIBuildingInfoList
		{
			get
			{
				return mUIBuildingInfoList;
			}
		}

		private List<UgcBuildingInfo> mNewBuildingInfoList = new List<UgcBuildingInfo>();
		/// <summary>
		/// Buildings granted by the unlocks, flattened across all unlocks. For each unlock they are
		/// appended in the order buildings, wineries, vaults, gold mines, cellars.
		/// </summary>
		public List<UgcBuildingInfo> PNewBuildingInfoList
		{
			get
			{
				return mNewBuildingInfoList;
			}
		}
		
		private List<GoldMineStat> mGoldMineStatList = new List<GoldMineStat>();
		public List<GoldMineStat> PGoldMineStatList
		{
			get
			{
				return mGoldMineStatList;
			}
		}
		
		/// <summary>
		/// Linear search of the copied stat list filled by RefreshBuildInfoData. Returns the first
		/// entry whose id matches, or null when none does or no refresh has filled the list yet.
		/// </summary>
		public GoldMineStat GetGoldMineStatById(ulong id)
		{
			foreach (GoldMineStat stat in mGoldMineStatList)
			{
				if(stat.mId != id)
					continue;
				return stat ;
			}
			return null;
		}

		private List<WineryStat> mWineryStatList = new List<WineryStat>();
		public List<WineryStat> PWineryStatList
		{
			get
			{
				return mWineryStatList;
			}
		}
		/// <summary>
		/// Same first-match search as GetGoldMineStatById, over the copied winery stats.
		/// </summary>
		public WineryStat GetWineryStatById(ulong id)
		{
			foreach (WineryStat stat in mWineryStatList)
			{
				if(stat.mId != id)
					continue;
				return stat ;
			}
			return null;
		}
			
		/// <summary>
		/// Copied from build_stat on refresh. A refresh whose snapshot has no build_stat leaves the
		/// previous totals in place.
		/// </summary>
		public uint mTotalGrog;
		public uint mTotalGold;
		public pxprotocol.Server.BuildInfo mBuildInfo;
		
		// 获得总建筑数
		public int GetAllBuildingCount()
		{
			return 0;
		}

		public void RefreshBuildInfoData(pxprotocol.Server.BuildInfo bi)
		{
			// The snapshot is stored before the null check, so passing null clears it and returns
			// with every derived list and value left as it was.
			mBuildInfo = bi;

			if(mBuildInfo == null)
				return;

			if(mBuildInfo.baz != null)
			{
				mBaseLevel = mBuildInfo.baz.level;
			}
			
			// Runs after mBaseLevel has been updated and before the local stat and unlock lists
			// are rebuilt.
			UgcMgr.Sington().MakeUgcData();
			// Both stat lists are emptied even when build_stat is absent, so stats from an older
			// snapshot never survive a non-null refresh.
			mWineryStatList.Clear();
			mGoldMineStatList.Clear();

			// A count that is not above zero is replaced with 2, so this refresh never leaves the
			// role model at zero toolkits.
			RoleModel.Sington().AllToolkit = mBuildInfo.current_toolkit_count;
			if(RoleModel.Sington().AllToolkit <= 0)
			{
				RoleModel.Sington().AllToolkit = 2;
			}
			if(mBuildInfo.build_stat != null)
			{
				mTotalGold = mBuildInfo.build_stat.total_gold;
				mTotalGrog = mBuildInfo.build_stat.total_grog;
				if(mBuildInfo.build_stat.goldmine_stats != null)
				{
					foreach(pxprotocol.Server.BuildStat.GoldMineStat gms in mBuildInfo.build_stat.goldmine_stats)
					{
						// Null entries in the server list are skipped rather than copied.
						if(gms != null)
						{
							GoldMineStat goldMineStat = new GoldMineStat();
							goldMineStat.mId = gms.id;
							goldMineStat.mGold = gms.gold;
							goldMineStat.mCycleBalance = gms.cycle_balance;
							mGoldMineStatList.Add(goldMineStat);
						}
					}
				}
				
				if(mBuildInfo.build_stat.winery_stats != null)
				{
					foreach(pxprotocol.Server.BuildStat.WineryStat ws in mBuildInfo.build_stat.winery_stats)
					{
						if(ws != null)
						{
							WineryStat wineryStat = new WineryStat();
							wineryStat.mId = ws.id;
							wineryStat.mGrog = ws.grog;
							wineryStat.mCycleBalance = ws.cycle_balance;
							mWineryStatList.Add(wineryStat);
						}
					}
				}
			}  
				// The unlock list and both building-info lists are emptied on every non-null
				// refresh, then filled in one pass so the unlock and UI lists stay index-aligned.
				mUgcBuildUnlockList.Clear();
				mUIBuildingInfoList.Clear();
				mNewBuildingInfoList.Clear();
				if(mBuildInfo.build_unlocks != null)
				{
					foreach(pxprotocol.Server.BuildUnlock bu in mBuildInfo.build_unlocks)
					{
						BuildUnlock buildUnlock = new BuildUnlock();
						buildUnlock.InitData(bu);
						mUgcBuildUnlockList.Add(buildUnlock);
					    mUIBuildingInfoList.Add(buildUnlock.mTargetBuidldInfo);

					    if(bu.new_buildings != null)
						{
                            if(bu.new_buildings.buildings != null)
                            {
                                foreach(pxprotocol.Building ub in bu.new_buildings.buildings)
                                {
                                    // Null is passed as the existing info to fill, so each new
                                    // building gets the object UgcMgr returns.
                                    // GetBuildUnlockByType instead passes its current field.
                                    UgcBuildingInfo ugcBuilding = UgcMgr.Sington().SetBuildingData(ub, null);
                                    mNewBuildingInfoList.Add(ugcBuilding);
                                }
                            }
							if(bu.new_buildings.wineries != null)
							{
								foreach(pxprotocol.Winery wy in bu.new_buildings.wineries)
								{
									UgcBuildingInfo ugcAcademy = UgcMgr.Sington().SetAcademyData(wy, null);
									mNewBuildingInfoList.Add(ugcAcademy);
								}	
							}
							
							if(bu.new_buildings.vaults != null)
							{
								foreach(pxprotocol.Vault vt in bu.new_buildings.vaults)
								{
									UgcBuildingInfo ugcVault = UgcMgr.Sington().SetVaultData(vt, null);
									mNewBuildingInfoList.Add(ugcVault);
								}	
							}
							
							if(bu.new_buildings.goldmines != null)
							{
								foreach(pxprotocol.GoldMine gm in bu.new_buildings.goldmines)
								{
									UgcBuildingInfo ugcGoldMine = UgcMgr.Sington().SetGoldMineData(gm, null);
									mNewBuildingInfoList.Add(ugcGoldMine);
								}
							}
							
							if(bu.new_buildings.cellars != null)
							{
								foreach(pxprotocol.Cellar cr in bu.new_buildings.cellars)
								{
									UgcBuildingInfo ugcCellar = UgcMgr.Sington().SetLibraryData(cr, null);
									mNewBuildingInfoList.Add(ugcCellar);
								}	
							}
						}
					}
				}
		}
		
		/// <summary>
		/// Builds a fresh BuildUnlock from the first non-null server unlock whose type matches. It
		/// reads the stored snapshot, not the cached unlock list, so each call returns a new
		/// object. Returns null when nothing matches or no snapshot is stored.
		/// </summary>
		public BuildUnlock GetBuildUnlockByType(uint type)
		{
			BuildUnlock result = null;
			if(mBuildInfo == null || mBuildInfo.build_unlocks == null)
			{
				return result;
			}
			for (int i=0; i<mBuildInfo.build_unlocks.Count; i++) 
			{
				pxprotocol.Server.BuildUnlock bu = mBuildInfo.build_unlocks[i];
				if(bu == null)
					continue;
				if(bu.type != type)
					continue;	
				result = new BuildUnlock();
				result.mType = bu.type;
				result.mBuildedCount = bu.builded_count;
				result.mMinBaseLevel = bu.min_base_level;
				result.mUnlockedCount = bu.unlocked_count;
				result.mMaxUnlockedCount = bu.max_unlocked_count;
				// Every present part of the fake building is converted and overwrites mIcon. With
				// several parts set, the icon comes from the last one in the order base, building,
				// cellar, dock, gold mine, vault, winery.
				if(bu.fake_building != null)
				{
                    if(bu.fake_building.baz != null)
                    {
                        result.mBaseBuildInfo = UgcMgr.Sington().SetBaseData(bu.fake_building.baz, result.mBaseBuildInfo);
                        result.mIcon = (uint)result.mBaseBuildInfo.mIcon;
                    }
                    if(bu.fake_building.building != null)
                    {
                        result.mBuildingBuildInfo = UgcMgr.Sington().SetBuildingData(bu.fake_building.building, result.mBuildingBuildInfo);
                        result.mIcon = (uint)result.mBuildingBuildInfo.mIcon;
                    }
					if(bu.fake_building.cellar != null)
					{
						result.mCellarBuildInfo = UgcMgr.Sington().SetLibraryData(bu.fake_building.cellar, result.mCellarBuildInfo);
						result.mIcon = (uint)result.mCellarBuildInfo.mIcon;
					}
					if(bu.fake_building.dock != null)
					{
						result.mDockBuildInfo = UgcMgr.Sington().SetDockData(bu.fake_building.dock, result.mDockBuildInfo);
						result.mIcon = (uint)result.mDockBuildInfo.mIcon;
					}
					if(bu.fake_building.goldmine != null)
					{
						result.mGoldMineBuildInfo = UgcMgr.Sington().SetGoldMineData(bu.fake_building.goldmine, result.mGoldMineBuildInfo);
						result.mIcon = (uint)result.mGoldMineBuildInfo.mIcon;
					}
					if(bu.fake_building.vault != null)
					{
						result.mVaultBuildInfo = UgcMgr.Sington().SetVaultData(bu.fake_building.vault, result.mVaultBuildInfo);
						result.mIcon = (uint)result.mVaultBuildInfo.mIcon;
					}
					if(bu.fake_building.winery != null)
					{
						result.mWineryBuildInfo = UgcMgr.Sington().SetAcademyData(bu.fake_building.winery, result.mWineryBuildInfo);
						result.mIcon = (uint)result.mWineryBuildInfo.mIcon;
					}
				}
				return result;
				
			}
			return result;
		}


		// 建筑数据 ---------------------------------------------------------------------
		public pxprotocol.Vault GetVaultData()
		{
			// Assumes a stored snapshot with at least one vault and returns the first entry.
			return mBuildInfo.vaults[0];
		}
		
		public pxprotocol.Cellar GetLibraryData()
		{
			// Assumes a stored snapshot with at least one cellar and returns the first entry.
			return mBuildInfo.cellars[0];
		}
		
		// 通过id去取建筑数据
		public pxprotocol.Vault GetVaultById(ulong id)
		{
			// Each id lookup here and below scans one typed list of the stored snapshot and
			// returns the first match, or null when the list is absent or has no match. Each needs
			// a stored snapshot.
			if(mBuildInfo.vaults != null)
			{
				for (int i=0; i<mBuildInfo.vaults.Count; i++) {
					pxprotocol.Vault ug = mBuildInfo.vaults[i];
					if(ug.id == id)
						return ug;				
				}
			}
			return null;
		}
		public pxprotocol.Cellar GetCellarById(ulong id)
		{
			if(mBuildInfo.cellars != null)
			{
				for (int i=0; i<mBuildInfo.cellars.Count; i++) {
					pxprotocol.Cellar ug = mBuildInfo.cellars[i];
					if(ug.id == id)
						return ug;				
				}
			}
			return null;
		}
		public pxprotocol.GoldMine GetGoldMineById(ulong id)
		{
			if(mBuildInfo.goldmines != null)
			{
				for (int i=0; i<mBuildInfo.goldmines.Count; i++) {
					pxprotocol.GoldMine ug = mBuildInfo.goldmines[i];
					if(ug.id == id)
						return ug;				
				}
			}
			return null;
		}
		public pxprotocol.Winery GetAcademyById(ulong id)
		{
			if(mBuildInfo.wineries != null)
			{
				for (int i=0; i<mBuildInfo.wineries.Count; i++) {
					pxprotocol.Winery ug = mBuildInfo.wineries[i];
					if(ug.id == id)
						return ug;				
				}
			}
			return null;	
		}
		public pxprotocol.Building GetTowerById(ulong id)
		{
			if(mBuildInfo.buildings != null)
			{
				for (int i=0; i<mBuildInfo.buildings.Count; i++) {
					pxprotocol.Building ug = mBuildInfo.buildings[i];
					if(ug.id == id)
						return ug;				
				}
			}
			return null;	
		}
			
		/// <summary>
		/// 获得建筑地块左下角坐标
		/// </summary>
		/// <returns>The building position by identifier.</returns>
		/// <param name="id">Identifier.</param>
		public Vector3 GetBuildingPosById(ulong id)
		{
			// Checks the dock, then the base, then the vault, cellar, gold mine, winery and
			// building lists, and the first match wins. Server x and y become world x and z with
			// height 0, giving the plot's lower-left corner. An unknown id yields the zero vector.
			if(mBuildInfo.dock != null &&
				mBuildInfo.dock.id == id)
			{
				return new Vector3(mBuildInfo.dock.x, 0, mBuildInfo.dock.y);
			}
			
			if(mBuildInfo.baz != null &&
				mBuildInfo.baz.id == id)
			{
				return new Vector3(mBuildInfo.baz.x, 0, mBuildInfo.baz.y);
			}
			
			pxprotocol.Vault v = GetVaultById(id);
			if(v != null)
			{
				return new Vector3(v.x, 0, v.y);
			}
			
			pxprotocol.Cellar c = GetCellarById(id);
			if(c != null)
			{
				return new Vector3(c.x, 0, c.y);
			}
			
			pxprotocol.GoldMine g = GetGoldMineById(id);
			if(g != null)
			{
				return new Vector3(g.x, 0, g.y);
			}
			
			pxprotocol.Winery w = GetAcademyById(id);
			if(w != null)
			{
				return new Vector3(w.x, 0, w.y);
			}
			
			pxprotocol.Building t = GetTowerById(id);
			if(t != null)
			{
				return new Vector3(t.x, 0, t.y);
			}
			return new UnityEngine.Vector3();
		}
		
		
		/// <summary>
		/// 获得建筑地块中点坐标单位偏移量
		/// </summary>
		/// <returns>The building position by identifier.</returns>
		/// <param name="id">Identifier.</param>
		/// <param name="isguard">If set to <c>true</c> isguard.</param>
		/// <param name="ugcType">Ugc type.</param>
		public Vector3 GetOffSetById(ulong id, bool isguard, EnumDef.UgcBuildingType ugcType)
		{
			// The default is half of a 5 by 5 plot. It is returned for guards and for ids found in
			// no list.
			UnityEngine.Vector3 offset = new UnityEngine.Vector3(2.5f, 0f, 2.5f);
			if(isguard) return offset;
			
			if(mBuildInfo.dock != null &&
				mBuildInfo.dock.id == id)
			{
				// Half the template size gives the centre of the plot. For example, a template 10
				// wide and 6 long yields (5, 0, 3).
				offset.x = 0.5f*TemplateInfoModel.Sington().mDockTemplate.width;
				offset.z = 0.5f*TemplateInfoModel.Sington().mDockTemplate.length;
			}
			else if(mBuildInfo.baz != null &&
			     mBuildInfo.baz.id == id)
			{
				offset.x = 0.5f*TemplateInfoModel.Sington().mBaseTemplate.width;
				offset.z = 0.5f*TemplateInfoModel.Sington().mBaseTemplate.length;
			}
			else
			{
				// These lookups are not chained with else, so every one runs, and a later match
				// would overwrite the offset set by an earlier one.
				pxprotocol.Vault v = GetVaultById(id);
				if(v != null)
				{
					offset.x = 0.5f*TemplateInfoModel.Sington().mVaultTemplate.width;
					offset.z = 0.5f*TemplateInfoModel.Sington().mVaultTemplate.length;
				}
				
				pxprotocol.Cellar c = GetCellarById(id);
				if(c != null)
				{
					offset.x = 0.5f*TemplateInfoModel.Sington().mCellarTemplate.width;
					offset.z = 0.5f*TemplateInfoModel.Sington().mCellarTemplate.length;
				}
				
				pxprotocol.GoldMine g = GetGoldMineById(id);
				if(g != null)
				{
					offset.x = 0.5f*TemplateInfoModel.Sington().mGoldMineTemplate.width;
					offset.z = 0.5f*TemplateInfoModel.Sington().mGoldMineTemplate.length;
				}
				
				pxprotocol.Winery w = GetAcademyById(id);
				if(w != null)
				{
					offset.x = 0.5f*TemplateInfoModel.Sington().mWineryTemplate.width;
					offset.z = 0.5f*TemplateInfoModel.Sington().mWineryTemplate.length;
				}
				
				pxprotocol.Building t = GetTowerById(id);
				if(t != null)
				{
					// Tower sizes come from the template for the caller's ugcType, not from the
					// building record. A missing template gives an offset of 0 on both axes.
					pxtemplate.BuildingTemplate template = TemplateInfoModel.Sington().GetBuildingTemplate((uint)ugcType);
					offset.x = 0.5f*(template != null ? template.width : 0);
					offset.z = 0.5f*(template != null ? template.length : 0);
				}
			}
			return offset;
		}
		
		/// <summary>
		/// 获取建筑占地面积
		/// </summary>
		/// <returns>The building footprint size by identifier.</returns>
		/// <param name="id">Identifier.</param>
		/// <param name="isGuard">If set to <c>true</c> is guard.</param>
		/// <param name="mUgcData">M ugc data.</param>
		public Vector3 GetBuildingFootPrintSizeById(ulong id, bool isGuard, UgcBuildingInfo mUgcData)
		{
			// Guards are fixed at 5 by 5 before the building data is looked at.
			if(isGuard)
			{
				return new UnityEngine.Vector3(5f,0f, 5f);
			}
			if(mUgcData != null)
			{
				// Tower types take their footprint from the per-type building template and fall
				// back to 5 when no template is found. The other named types use their fixed
				// template or a literal 5 by 5. A null or unlisted type also ends at 5 by 5.
				if(mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_ARROWTOWER ||
				  mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_THUNDERTOWER ||
				  mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_MORTARTOWER ||
				  mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_ICETOWER ||
				  mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_HEALINGTOWER ||
				  mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_FLAMETOWER ||
				  mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_CANNONTOWER ||
				  mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_ARROWTOWER)
				{
					pxtemplate.BuildingTemplate temp = TemplateInfoModel.Sington().GetBuildingTemplate((uint)(mUgcData != null ? mUgcData.mType : EnumDef.UgcBuildingType.UGC_NONE));
					return new UnityEngine.Vector3(temp != null ? temp.footprint_width : 5f,0, temp != null ? temp.footprint_height : 5f);
				}
				else if(mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_BASE)
				{
					return new UnityEngine.Vector3((float)TemplateInfoModel.Sington().mBaseTemplate.footprint_width, 0, (float)TemplateInfoModel.Sington().mBaseTemplate.footprint_height);
				}
				else if(mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_DOCK)
				{
					return new UnityEngine.Vector3((float)TemplateInfoModel.Sington().mDockTemplate.footprint_width,0, (float)TemplateInfoModel.Sington().mDockTemplate.footprint_height);
				}
				else if(mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_CELLAR)
				{
					return new UnityEngine.Vector3((float)TemplateInfoModel.Sington().mCellarTemplate.footprint_width,0, (float)TemplateInfoModel.Sington().mCellarTemplate.footprint_height);
				}
				else if(mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_GOLDMINE)
				{
					return new UnityEngine.Vector3((float)TemplateInfoModel.Sington().mGoldMineTemplate.footprint_width,0, (float)TemplateInfoModel.Sington().mGoldMineTemplate.footprint_height);
				}
				else if(mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_VAULT)
				{
					return new UnityEngine.Vector3((float)TemplateInfoModel.Sington().mVaultTemplate.footprint_width, 0, (float)TemplateInfoModel.Sington().mVaultTemplate.footprint_height);
				}
				else if(mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_WINERY)
				{
					return new UnityEngine.Vector3((float)TemplateInfoModel.Sington().mWineryTemplate.footprint_width,0, (float)TemplateInfoModel.Sington().mWineryTemplate.footprint_height);
				}
				else if(mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_GATE)
				{
					return new UnityEngine.Vector3(5f, 0, 5f);
				}
				else if(mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_GUARD)
				{
					return new UnityEngine.Vector3(5f, 0, 5f);
				}
				else if(mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_HIGHDAMAGEWALL)
				{
					return new UnityEngine.Vector3(5f, 0, 5f);
				}
				else if(mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_NORMALTILE)
				{
					return new UnityEngine.Vector3(5f, 0, 5f);
				}
				else if(mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_SEAWEED)
				{
					return new UnityEngine.Vector3(5f, 0, 5f);
				}
				else if(mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_TREASURECHEST)
				{
					return new UnityEngine.Vector3(5f, 0, 5f);
				}
				else if(mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_WALL)
				{
					return new UnityEngine.Vector3(5f, 0, 5f);
				}
			}
			
			return new UnityEngine.Vector3(5f, 0, 5f);
		}


		//服务器数据取ui层数据
		public pxprotocol.Server.BuildStat.GoldMineStat GetGoldMineStatByIdEx(ulong id)
		{
			// Reads the server's stat list inside the stored snapshot rather than the copy in
			// PGoldMineStatList. It therefore needs a snapshot whose build_stat and goldmine_stats
			// are present, and it returns the first id match or null.
			List<pxprotocol.Server.BuildStat.GoldMineStat> gms = mBuildInfo.build_stat.goldmine_stats;
			foreach(pxprotocol.Server.BuildStat.GoldMineStat stat in gms)
			{
				if(stat.id != id)
					continue;
				return stat;
			}
			return null;
		}
		
		public pxprotocol.Server.BuildStat.WineryStat GetWineryStatByIdEx(ulong id)
		{
			// Same first-match search over the snapshot's winery stats, with the same need for
			// build_stat and its list.
			List<pxprotocol.Server.BuildStat.WineryStat> ws = mBuildInfo.build_stat.winery_stats;
			foreach(pxprotocol.Server.BuildStat.WineryStat stat in ws)
			{
				if(stat.id != id)
					continue;
				return stat;
			}
			return null;
		}
		
		public pxprotocol.Server.BuildStat.VaultStat GetVaultStatByIdEx(ulong id)
		{
			// Vault stats have no local copy, so this search over the snapshot's list is the only
			// lookup for them.
			List<pxprotocol.Server.BuildStat.VaultStat> vs = mBuildInfo.build_stat.vault_stats;
			foreach(pxprotocol.Server.BuildStat.VaultStat stat in vs)
			{
				if(stat.id != id)
					continue;
				return stat;
			}
			return null;
		}
		
		public pxprotocol.Server.BuildStat.CellarStat GetCellarStatByIdEx(ulong id)
		{
			// Cellar stats likewise have no local copy and are searched directly in the snapshot.
			List<pxprotocol.Server.BuildStat.CellarStat> cs = mBuildInfo.build_stat.cellar_stats;
			foreach(pxprotocol.Server.BuildStat.CellarStat stat in cs)
			{
				if(stat.id != id)
					continue;
				return stat;
			}
			return null;
		}
		
	}
}

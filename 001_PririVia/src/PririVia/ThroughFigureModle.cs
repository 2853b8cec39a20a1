/*
 * Keeps one shared 102 by 102 tile grid of per-tile bit masks and answers passability and
 * placement queries against it, with world coordinates mapped to tiles by dividing by 5.
 * LoadThroughFigureForType fetches compressed bytes from SystemInfoModel or StageInfoModel,
 * LoadThroughFigureData decodes them into mMapInformation, and InitThroughFigureData then rebuilds
 * the per-layer dictionaries and the unreachable-tile table from that grid. SetPointDataByUGC and
 * RemoveUnreachableArea later clear or restore mask bits over a footprint and empty pathCaches.
 * The per-layer dictionaries are rebuilt only by a new load, so GetSpawnPoint sees load-time data
 * while grid queries see the edited bits.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.IO;
using FireEngine;
using pxtemplate;

namespace PririVia
{
	class ThroughFigureModle
	{
		/// <summary>
		/// Every stored map byte is offset by this amount, and LoadThroughFigureData subtracts it,
		/// so a stored 76 becomes mask 16.
		/// </summary>
		const int valueAdded = 60;

		/// <summary>
		/// 102 rows of 102 tiles, with tile (x, y) at y * 102 + x; each byte holds the layer bits
		/// tested in InitThroughFigureData.
		/// </summary>
		byte[] mMapInformation = new byte[10404];
		/// <summary>
		/// Lookups from tile index to mask byte, one per layer test, refilled only by
		/// InitThroughFigureData.
		/// </summary>
		Dictionary<int, int> mBuildingAvailableDic  = new Dictionary<int, int> ();
		Dictionary<int, int> mTutorialBuildingAvailableDic = new Dictionary<int, int> ();
		Dictionary<int, int> mSnakeAvailableDic = new Dictionary<int, int> ();
		Dictionary<int, int> mAttackerAvailableDic = new Dictionary<int, int>();
		Dictionary<int, int> mOtherAvailableDic = new Dictionary<int, int>();
		/// <summary>
		/// Keyed by GetPathKey and emptied whenever the grid is loaded or edited, so no entry
		/// survives a change to the grid.
		/// </summary>
		Dictionary<long, CPoint2D[]> pathCaches = new Dictionary<long, CPoint2D[]> ();
		/// <summary>
		/// Tiles without the fleet bit or covered by a footprint, keyed by tile index, each holding
		/// its type and damage ratio and plus.
		/// </summary>
		Dictionary<long, UnreachablePointInfo> mUnreachablePoints = new Dictionary<long, UnreachablePointInfo>();
		/// <summary>
		/// Defaults used until SetTerrainTilesDamageRatio replaces them with SystemInfoModel values
		/// at the start of each LoadThroughFigureForType.
		/// </summary>
		float mTilesDamageRatio = 0.2f;
		float mTilesDamagePlus = 1f;
		/// <summary>
		/// The first character of a text map's first line, set only by LoadTest.
		/// </summary>
		public int figureDataTitle;
		
		//Singleton
		static ThroughFigureModle mThroughFigure = null;
		/// <summary>
		/// Creates one shared instance on the first call, so every caller reads and edits the same
		/// grid.
		/// </summary>
		public static ThroughFigureModle Sington()
		{
			if (null == mThroughFigure)
			{
				mThroughFigure = new ThroughFigureModle();
			}
			return mThroughFigure;
		}
		
		/// <summary>
		/// Assigning a dictionary here hands it to the model: the next InitThroughFigureData clears
		/// and refills whatever was assigned.
		/// </summary>
		public Dictionary<int, int> BuildingAvailableDic  
		{
			set{
				mBuildingAvailableDic = value;
			}
			 
			get{
				return mBuildingAvailableDic;
			}
		}
		
		public Dictionary<int, int> TutorialBuildingAvailableDic  
		{
			set{
				mTutorialBuildingAvailableDic = value;
			}
			get{
				return mTutorialBuildingAvailableDic;
			}
		}
		

		/// <summary>
		/// Starts with an empty handler so it can be invoked with no subscribers.
		/// </summary>
		public event Action<bool, string> OnLoadFinished = (bool a, string b) => {};
		static Action<bool, string> ks;
		
		/// <summary>
		/// Loads a plain-text map from the resource root; the enum value indexes the prefix array,
		/// so it must be 0 to 2, and number is padded to two digits, so index 1 with number 3 reads
		/// npcthroughfigure_03.txt.
		/// </summary>
		public void LoadTest(int number, ThroughFigureTypeEnum type)
		{
			string[] typeNameArray = new string[]{
				"throughfigure_",
				"npcthroughfigure_",
				"pvpthroughfigure_",
			};
			string name = typeNameArray[(int)type];
			string num = string.Format("{0}{1:D2}", name, number);
			
			string path = string.Format("{0}{1}{2}{3}", FireResMgr.Sington().RootRelativePath, "template/stage/throughfigure/", num, ".txt");
			// Strips the URL scheme so StreamReader gets a file system path.
			path = path.Replace("file:///", string.Empty);
			
			StreamReader sr = new StreamReader(path);
			string str = string.Empty;
			ArrayList sl = new ArrayList();
			// Collects every non-empty line, so blank lines do not shift later rows. An empty file
			// leaves sl empty and the sl[0] read below throws.
			while (str != null) {
				str = sr.ReadLine ();
				if (str != null && !str.Equals (string.Empty)) {
					sl.Add (str);
				}
			}
			sr.Close ();
			
			// the first data indicated the throughfigure type.
			char[] data0 = sl [0].ToString ().ToCharArray ();
			// The char is stored as its numeric code.
			figureDataTitle = data0 [0];
			
			// Line j fills grid row j - 1, each character's code written as the mask byte without
			// the valueAdded offset. Only mMapInformation is written; the dictionaries keep their
			// previous contents.
			for (int j = 1; j < sl.Count; j++) {
				char[] data = sl [j].ToString ().ToCharArray ();
				for (int k = 0; k < data.Length; k ++) {
					mMapInformation [(j - 1) * 102 + k] = (byte)data [k];
				}
			}
		}
		
		/// <summary>
		/// Returns false and leaves the grid untouched when the input is null, fails to decompress
		/// or is shorter than 10404 bytes; bytes past that length are ignored.
		/// </summary>
		private bool LoadThroughFigureData(byte[] zipData)
		{
			bool bret = false;
			if (null != zipData)
			{
				byte[] data = ZipCompress.DeCompress(zipData);
				if (null != data && data.Length >= mMapInformation.Length)
				{
					for (int i = 0; i < mMapInformation.Length; i ++) {
						mMapInformation[i] = (byte)(data[i] - valueAdded);
					}

					// Runs only after the whole grid is written, since it reads every byte.
					InitThroughFigureData ();
					bret = true;
				}
			}
			return bret;
		}
		
		private void SetTerrainTilesDamageRatio()
		{
			mTilesDamageRatio = SystemInfoModel.Sington().GetTerrainTileCollideDamageRatio();
			mTilesDamagePlus = SystemInfoModel.Sington().GetTerrainTileCollideDamagePlus();
		}
		
		/// <summary>
		/// UGC and PvP maps come from SystemInfoModel and all others from StageInfoModel; on
		/// failure the reason is shown as on-screen text and false is returned.
		/// </summary>
		public bool LoadThroughFigureForType(ThroughFigureTypeEnum type)
		{
			// Must come before the load, because InitThroughFigureData copies these values into
			// every NormalTile entry it creates.
			SetTerrainTilesDamageRatio();
			bool bret = false;
			string errorInfo = string.Empty;
			//throughfigure
			byte[] data = null;
			
			if (type == ThroughFigureTypeEnum.TypeUgc
			    || type == ThroughFigureTypeEnum.TypePvp)
			{
				data = SystemInfoModel.Sington().GetUgcThroughFigureData();
			}
			else {
				data = StageInfoModel.Sington().ThroughFigureData;
			}
			
			if (null != data)
			{
				bret = LoadThroughFigureData(data);
				if (!bret) {
					
					errorInfo = "Error: throughfigure data decompress error!";
				}
			}
			else
			{
				errorInfo = "Error: no throughfigure data from server!";
			}
			
			if (!bret)
			{
				UIProptTextWithBgHandler.ShowText(errorInfo);
			}
			return bret;
		}	
		
		/// <summary>
		/// Clearing first lets a second load reuse the dictionaries, since Dictionary.Add throws on
		/// an index already present.
		/// </summary>
		private void InitThroughFigureData() {
			pathCaches.Clear ();
			mBuildingAvailableDic.Clear ();
			mTutorialBuildingAvailableDic.Clear ();
			mSnakeAvailableDic.Clear ();
			mAttackerAvailableDic.Clear ();
			mOtherAvailableDic.Clear ();
			this.mUnreachablePoints.Clear();
			for (int i = 0; i < mMapInformation.Length; i ++) {
				byte maskValue = mMapInformation[i];
				// 96 is bits 32 and 64, 3 is bits 1 and 2, 12 is bits 4 and 8. A mask of 81 (64 +
				// 16 + 1) lands in the building, tutorial, attacker and snake tables but not in
				// the other table.
				if ((maskValue & 96) != 0) {
					mBuildingAvailableDic.Add(i, maskValue);
				}
				if ((maskValue & 64) != 0) {
					mTutorialBuildingAvailableDic.Add(i, maskValue);
				}
				if ((maskValue & 3) != 0) {
					mAttackerAvailableDic.Add(i, maskValue);
				}

				// the tile is unreachable area when the fleet layer is 0.
				if ((maskValue & 16) != 0) {
					mSnakeAvailableDic.Add(i, maskValue);
				}
				else {
					// Every tile lacking bit 16 gets one NormalTile entry, so each index ends up
					// in either mSnakeAvailableDic or mUnreachablePoints, never both.
					UnreachablePointInfo info = new UnreachablePointInfo();
					info.mType = InternalEnumDef.UnreachablePointTypeEnum.NormalTile;
					info.mRatio = this.mTilesDamageRatio;
					info.mPlus = this.mTilesDamagePlus;
					this.mUnreachablePoints.Add(i, info);
				}

				if ((maskValue & 12) != 0) {
					mOtherAvailableDic.Add(i, maskValue);
				}
			}
		}
		
		/// <summary>
		/// The start index fills the high 32 bits and the end index the low ones, so each start and
		/// end pair has its own key.
		/// </summary>
		private long GetPathKey(CPoint2D startPos, CPoint2D endPos) {
			int startIndex = GetIndexKey (startPos);
			int endIndex = GetIndexKey (endPos);
			return ((long)startIndex << 32) + endIndex;
		}
		
		/// <summary>
		/// Returns the tile's bits within maskLayer, or 0 for tiles off the grid. Point (12, 7)
		/// maps to tile (2, 1), index 104. Division truncates toward zero, so X from -4 to -1 still
		/// maps to column 0.
		/// </summary>
		public int GetCurrentPointData(CPoint2D point, ThroughFigureMask maskLayer)
		{
			int pointX = point.X / 5;
			int pointY = point.Y / 5;
			if (pointX < 0 || pointX >= 102 || pointY < 0 || pointY >= 102)
			{
				return 0;
			}

			int index = pointY * 102 + pointX;
			return mMapInformation[index] & (int)maskLayer;
		}

		/// <summary>
		/// Clamps only negative results to 0 and has no upper check: X of 510 or more spills into
		/// the next row, and an index past 10403 throws when a caller uses it on mMapInformation.
		/// Point (-7, 3) gives -1, clamped to 0.
		/// </summary>
		public int GetIndexKey(CPoint2D point) {
			int pos = (point.Y / 5) * 102 + (point.X / 5);
			if (pos < 0)
				pos = 0;
			return pos;
		}
		
		/// <summary>
		/// Marks a footprint centered on startX, startY as blocked: each covered tile gets an
		/// UnreachablePointInfo with the building's type and damage values, replacing any
		/// NormalTile entry, and loses its maskLayer bits in the grid. The per-layer dictionaries
		/// are not touched.
		/// </summary>
		public void SetPointDataByUGC(UGCBulidingInfo ugcInfo, int maskLayer, bool isGate = false)
		{
			pathCaches.Clear ();
			if (null == ugcInfo) {
				UnityEngine.Debug.LogError("null ugcInfo when set point data");
				return;
			}

			InternalEnumDef.UnreachablePointTypeEnum type = InternalEnumDef.UnreachablePointTypeEnum.OtherBuilding;
			if (isGate)
			{
				type = InternalEnumDef.UnreachablePointTypeEnum.Gate;
			}
			float ratio = ugcInfo.damageRatio;
			float plus = ugcInfo.damagePlus;

			// Lower-left corner of the footprint. Center 50 with size 10 gives 45.0001, and stepX
			// of 2 then samples x = 45 and 50, tiles 9 and 10.
			float startX = ugcInfo.startX - (0.5f * ugcInfo.sizeX - 0.0001f);
			float startY = ugcInfo.startY - (0.5f * ugcInfo.sizeY - 0.0001f);
			// A footprint reaching below zero on either axis is skipped entirely.
			if (startX < 0 || startY < 0)
				return;
			
			int step = 5;
			// Sizes under 5 give zero steps, so nothing is marked.
			int stepX = ugcInfo.sizeX / step;
			int stepY = ugcInfo.sizeY / step;
			
			for (int l = 0; l < stepX; l ++) {
				for (int m = 0; m < stepY; m ++) {
					CPoint2D point = new CPoint2D((int)(startX + l * step), (int)(startY + m * step));
					int pos = GetIndexKey(point);
				    UnreachablePointInfo info = new UnreachablePointInfo();
					info.mType = type;
					info.mRatio = ratio;
					info.mPlus = plus;
					// A later footprint overwrites an earlier one on shared tiles.
					if (mUnreachablePoints.ContainsKey(pos))
					{
						mUnreachablePoints[pos] = info;
					}
					else {
						mUnreachablePoints.Add(pos, info);
					}
					// Clears only the maskLayer bits and keeps the others.
					mMapInformation [pos] = (byte)(~maskLayer & mMapInformation[pos]);
				}
			}
	    }
		
		/// <summary>
		/// Restores the maskLayer bits over the same footprint SetPointDataByUGC covers; the
		/// mUnreachablePoints entries it added stay in place, and there is no below-zero check
		/// here.
		/// </summary>
		public void RemoveUnreachableArea(UGCBulidingInfo ugcInfo, int maskLayer)
		{
			pathCaches.Clear ();
			if (null == ugcInfo) {
				UnityEngine.Debug.LogError("null ugcInfo when set point data");
				return;
			}
			
			float startX = ugcInfo.startX - (0.5f * ugcInfo.sizeX - 0.0001f);
			float startY = ugcInfo.startY - (0.5f * ugcInfo.sizeY - 0.0001f);
			
			int step = 5;
			int stepX = ugcInfo.sizeX / step;
			int stepY = ugcInfo.sizeY / step;
			
			for (int l = 0; l < stepX; l ++) {
				for (int m = 0; m < stepY; m ++) {
					CPoint2D point = new CPoint2D((int)(startX + l * step), (int)(startY + m * step));
					int pos = GetIndexKey(point);
					// OR sets the bits whether or not they were set at load time.
					mMapInformation [pos] = (byte)(maskLayer | mMapInformation [pos]);
				}
			}
		}
		
		/// <summary>
		/// Null for tiles that keep the fleet bit and were never covered by a footprint.
		/// </summary>
		public UnreachablePointInfo GetUnreachablePointInfo(CPoint2D point)
		{
			int pos = GetIndexKey(point);
			if (mUnreachablePoints.ContainsKey(pos))
			{
				return mUnreachablePoints[pos];
			}
			return null;
		}
		
		/// <summary>
		/// True only if every sampled tile of the footprint has at least one maskLayer bit; a
		/// footprint under 5 samples nothing and returns true.
		/// </summary>
		public bool GetUGCBuildingPositionValue(UGCBulidingInfo ugcInfo, ThroughFigureMask maskLayer)
		{
			float startX = ugcInfo.startX - (0.5f * ugcInfo.sizeX - 0.0001f);
			float startY = ugcInfo.startY - (0.5f * ugcInfo.sizeY - 0.0001f);
			
			int step = 5;
			int stepX = ugcInfo.sizeX / step;
			int stepY = ugcInfo.sizeY / step;
			
			for (int l = 0; l < stepX; l ++) {
				for (int m = 0; m < stepY; m ++) {
					CPoint2D point = new CPoint2D((int)(startX + l * step), (int)(startY + m * step));
					int pos = GetIndexKey(point);
					if ((mMapInformation [pos] & (int)maskLayer) == 0) {
						return false;
					}
				}
			}
			return true;
		}
		
		/// <summary>
		/// Picks a tile inside the rectangle from point to point plus size and returns its corner
		/// in world units, or null when the layer's table has no match.
		/// </summary>
		public CPoint2D GetSpawnPoint(CPoint2D point, int sizeX, int sizeY, float randomNumber, ThroughFigureMask mask) {
			CPoint2D returnPoint = null;
			int returnIndex = -1;
			
			int maxX = point.X + sizeX;
			int maxY = point.Y + sizeY;
			CPoint2D endPoint = new CPoint2D(maxX, maxY);
			
			int tileCount = sizeX * sizeY;
			// randomNumber scales into the rectangle: sizeX 10, sizeY 4 and 0.55 give findIndex
			// 22, row 2 and column 2, so the first candidate is (X + 2, Y + 2).
			int findIndex = (int)(randomNumber * tileCount);
			
			// A zero size returns the input point unchanged, without any lookup.
			if (sizeX == 0 || sizeY == 0)
				return point;
			
			int startRow = findIndex / sizeX;
			int startCol = findIndex % sizeX;
			
			CPoint2D startPoint = new CPoint2D(point.X + startCol, point.Y + startRow);
			int startIndex = GetIndexKey(startPoint);
			
			// SnakeMonsterLayer uses the attacker table, BuildingLayer the building table,
			// FleetLayer the snake table and MonsterLayer the other table; any other mask leaves
			// returnIndex at -1.
			switch(mask)
			{
			case ThroughFigureMask.SnakeMonsterLayer:
				// When the random candidate misses, columns from it to the right edge are scanned
				// one unit at a time, each from the top row down, and the first hit wins.
				if (!mAttackerAvailableDic.ContainsKey(startIndex))
				{
					for (int l = point.X + startCol; l < endPoint.X; l ++)
					{
						bool brow = false;
						for (int m = point.Y; m < endPoint.Y; m ++)
						{
							CPoint2D point1 = new CPoint2D(l, m);
							int pointPos1 = GetIndexKey(point1);
							if (mAttackerAvailableDic.ContainsKey(pointPos1))
							{
								startIndex = pointPos1;
								brow = true;
								break;
							}
						}
						
						if (brow)
							break;
					}
				}
				
				if (!mAttackerAvailableDic.ContainsKey(startIndex))
				{
					for (int l = point.X + startCol; l > endPoint.X; l --)
					{
						bool brow = false;
						for (int m = point.Y; m < endPoint.Y; m ++)
						{
							CPoint2D point1 = new CPoint2D(l, m);
							int pointPos1 = GetIndexKey(point1);
							if (mAttackerAvailableDic.ContainsKey(pointPos1))
							{
								startIndex = pointPos1;
								brow = true;
								break;
							}
						}
						
						if (brow)
							break;
					}
				}
				
				if (mAttackerAvailableDic.ContainsKey(startIndex))
				{
					returnIndex = startIndex;
				}
				break;
			case ThroughFigureMask.BuildingLayer:
				if (!mBuildingAvailableDic.ContainsKey(startIndex))
				{
					for (int l = point.X + startCol; l < endPoint.X; l ++)
					{
						bool brow = false;
						for (int m = point.Y; m < endPoint.Y; m ++)
						{
							CPoint2D point1 = new CPoint2D(l, m);
							int pointPos1 = GetIndexKey(point1);
							if (mBuildingAvailableDic.ContainsKey(pointPos1))
							{
								startIndex = pointPos1;
								brow = true;
								break;
							}
						}
						
						if (brow)
							break;
					}
				}
				
				if (!mBuildingAvailableDic.ContainsKey(startIndex))
				{
					for (int l = point.X + startCol; l > endPoint.X; l --)
					{
						bool brow = false;
						for (int m = point.Y + startRow; m < endPoint.Y; m ++)
						{
							CPoint2D point1 = new CPoint2D(l, m);
							int pointPos1 = GetIndexKey(point1);
							if (mBuildingAvailableDic.ContainsKey(pointPos1))
							{
								startIndex = pointPos1;
								brow = true;
								break;
							}
						}
						
						if (brow)
							break;
					}
				}
				
				if (mBuildingAvailableDic.ContainsKey(startIndex))
				{
					returnIndex = startIndex;
				}
				break;
			case ThroughFigureMask.FleetLayer:
				if (!mSnakeAvailableDic.ContainsKey(startIndex))
				{
					for (int l = point.X + startCol; l < endPoint.X; l ++)
					{
						bool brow = false;
						for (int m = point.Y; m < endPoint.Y; m ++)
						{
							CPoint2D point1 = new CPoint2D(l, m);
							int pointPos1 = GetIndexKey(point1);
							if (mSnakeAvailableDic.ContainsKey(pointPos1))
							{
								startIndex = pointPos1;
								brow = true;
								break;
							}
						}
						
						if (brow)
							break;
					}
				}
				
				if (!mSnakeAvailableDic.ContainsKey(startIndex))
				{
					for (int l = point.X + startCol; l > endPoint.X; l --)
					{
						bool brow = false;
						for (int m = point.Y; m < endPoint.Y; m ++)
						{
							CPoint2D point1 = new CPoint2D(l, m);
							int pointPos1 = GetIndexKey(point1);
							if (mSnakeAvailableDic.ContainsKey(pointPos1))
							{
								startIndex = pointPos1;
								brow = true;
								break;
							}
						}
						
						if (brow)
							break;
					}
				}
				
				if (mSnakeAvailableDic.ContainsKey(startIndex))
				{
					returnIndex = startIndex;
				}
				break;
			case ThroughFigureMask.MonsterLayer:
				if (!mOtherAvailableDic.ContainsKey(startIndex))
				{
					for (int l = point.X + startCol; l < endPoint.X; l ++)
					{
						bool brow = false;
						for (int m = point.Y; m < endPoint.Y; m ++)
						{
							CPoint2D point1 = new CPoint2D(l, m);
							int pointPos1 = GetIndexKey(point1);
							if (mOtherAvailableDic.ContainsKey(pointPos1))
							{
								startIndex = pointPos1;
								brow = true;
								break;
							}
						}
						
						if (brow)
							break;
					}
				}
				
				if (!mOtherAvailableDic.ContainsKey(startIndex))
				{
					for (int l = point.X + startCol; l > endPoint.X; l --)
					{
						bool brow = false;
						for (int m = point.Y; m < endPoint.Y; m ++)
						{
							CPoint2D point1 = new CPoint2D(l, m);
							int pointPos1 = GetIndexKey(point1);
							if (mOtherAvailableDic.ContainsKey(pointPos1))
							{
								startIndex = pointPos1;
								brow = true;
								break;
							}
						}
						
						if (brow)
							break;
					}
				}
				
				if (mOtherAvailableDic.ContainsKey(startIndex))
				{
					returnIndex = startIndex;
				}
				break;
			}
			
			
			
			if (returnIndex == -1)
				return null;
			// Converts the index back to world units: 104 gives row 1 and column 2, returned as
			// (10, 5), the tile's minimum corner.
			int x = returnIndex / 102;
			int y = returnIndex - x * 102;
			x = x * 5;
			y = y * 5;
			
			returnPoint = new CPoint2D(y, x);
			
			return returnPoint;
		}

		public void Render() {
		}
	}
}

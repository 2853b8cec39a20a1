/*
 * Attached to a placed building, this component holds its UgcBuildingInfo record and keeps the
 * scene object in step with it. It sizes the footprint from UgcModel and, for walls, picks a
 * corner or straight piece from the four neighbour links. Each frame it polls the record's create
 * and upgrade times to drive a progress bar and countdown, and times resource collection for gold
 * mines and wineries. Selection visuals (footprint flag, move arrow, range effect, OK/cancel
 * panel) are loaded asynchronously through FireResMgr callbacks and coroutines that wait for them
 * to exist. mUgcData must be set before Start runs, because Start and several other methods
 * dereference it without a check.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using FireEngine;
using PririVia;
using System;

public class UgcBuildingComp : MonoBehaviour
{
	#region 属性

	// 资源名称
	public string mBuildingName = string.Empty;

	// 实际范围
	[SerializeField]
	Vector3 mFootPrintSize = Vector3.one;

	/// <summary>
	/// Rebuilt by GetFootPrintSize from the local position and the full footprint size, unlike
	/// GetFootSprintBounds, which shrinks the size to 97%.
	/// </summary>
	public Bounds mOutter;

	#endregion

	#region 数据

	/// <summary>
	/// Returns the record's mAmountPerSecond while a record is attached and 10 otherwise; nothing
	/// else in this class reads it.
	/// </summary>
	public float CollectTime
    {
        get
        {
            float time = 10;
            if (mUgcData != null)
            {
                time = mUgcData.mAmountPerSecond;
            }
            return time;
        }
    }

    /// <summary>
    /// Thin wrapper over mBuildingInfoData, the same field CollectResourceIntervalSce reads.
    /// Assigning it does not recompute the footprint; the next FootPrintSize read or
    /// GetFootPrintSize call does.
    /// </summary>
    public UgcBuildingInfo mUgcData
    {
        get
        {
            return mBuildingInfoData;
        }

        set
        {
            mBuildingInfoData = value;
        }
    }

    #endregion

    #region 逻辑

    /// <summary>
    /// The getter recomputes the size on every read, so a value given to the setter survives only
    /// while mUgcData is null; otherwise it is replaced from UgcModel on the next read.
    /// </summary>
    public Vector3 FootPrintSize
    {
        get
        {
            GetFootPrintSize();

            return mFootPrintSize;
        }

        set { mFootPrintSize = value; }
    }

    #endregion

    #region 位置关系

    /// <summary>
    /// Neighbour links are assigned from outside. UpdateBuildingByNeighbor reads these four and,
    /// for single-neighbour cases, also that neighbour's own links, one level deep.
    /// </summary>
    public UgcBuildingComp PNeighborTopBuilding;
    public UgcBuildingComp PNeighborRightBuilding;
    public UgcBuildingComp PNeighborBottomBuilding;
    public UgcBuildingComp PNeighborLeftBuilding;
    /// <summary>
    /// Selection visuals are created on demand and destroyed and nulled again by UnSelectBuilding.
    /// </summary>
    GameObject mSelectedFlag;
    GameObject mSelectedGuard;
    GameObject buildingMoveArrow;

    /// <summary>
    /// Records whether child particle systems are on. It starts true, so the first
    /// OpenBuildingObjEffect call does nothing until CloseBuildingObjEffect has run.
    /// </summary>
    private bool mTagBuildingEffectState = true;

    /// <summary>
    /// Static, so one value is shared by every instance. When a building has no BoxCollider, the
    /// height last written by any building decides which of two heights the next progress bar gets.
    /// </summary>
    public static float BuildingSliderRandHight = 0;

    #endregion

    /// <summary>
    /// Handed to the collect buttons and the OK/cancel panel; SetupBase also lifts its children and
    /// needs it to be set.
    /// </summary>
    public UgcBuilding mUgcEntity;

    /// <summary>
    /// Filled in Start from UgcModel, using the same guard test as the footprint lookup.
    /// </summary>
    public Vector3 mOffSetFromButtomLeftToCenter = new Vector3();

	#region 更新围墙样子


	// 拼墙
	public void UpdateBuildingByNeighbor()
	{
		// Only wall records are handled. Each branch either shows the "Corner" child and hides the
		// "Straight" child, or does the reverse. The straight piece is shown only when the
		// neighbours are exactly top and bottom (rotated 90 degrees about Y) or exactly left and
		// right (no rotation). Every other pattern, including none, one, three or four neighbours,
		// shows the corner piece. If a child is missing, its half of the toggle is skipped.
		if (mUgcData != null && mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_WALL)
		{
			// 当前子节点，保存等下用到的参数
			GameObject mRevetmentAlone = null; 
			GameObject mRevetment = null;

			// Children are matched by name suffix; when several share a suffix, the last one found
			// wins, and children matching neither suffix are ignored.
			if (this.transform.childCount >= 1)
			{
				for (int i = 0; i < this.transform.childCount; ++i)
				{
					Transform obj = this.transform.GetChild(i);
					if (obj != null && obj.name.EndsWith("Corner"))
						mRevetmentAlone = obj.gameObject;
					else if (obj != null && obj.name.EndsWith("Straight"))
						mRevetment = obj.gameObject;
				}
			}

			// 四个角落
			if (PNeighborTopBuilding == null && PNeighborRightBuilding == null && PNeighborBottomBuilding == null && PNeighborLeftBuilding == null)	// 不需要拼图
			{
				if (mRevetmentAlone != null)
				{
					mRevetmentAlone.SetActive(true);
				}

				if (mRevetment != null)
				{
					mRevetment.SetActive(false);
				}
			}
			else if (PNeighborTopBuilding != null && PNeighborRightBuilding == null && PNeighborBottomBuilding == null && PNeighborLeftBuilding == null &&
					 PNeighborTopBuilding.PNeighborTopBuilding == null && PNeighborTopBuilding.PNeighborRightBuilding == null &&
					 PNeighborTopBuilding.PNeighborBottomBuilding != null && PNeighborTopBuilding.PNeighborLeftBuilding == null )						// 上有墙 左上角落
			{
				if (mRevetmentAlone != null)
				{
					mRevetmentAlone.SetActive(true);
				}

				if (mRevetment != null)
				{
					mRevetment.SetActive(false);
				}
			}
			else if (PNeighborTopBuilding == null && PNeighborRightBuilding != null && PNeighborBottomBuilding == null && PNeighborLeftBuilding == null &&
					 PNeighborRightBuilding.PNeighborTopBuilding == null && PNeighborRightBuilding.PNeighborRightBuilding == null &&
					 PNeighborRightBuilding.PNeighborBottomBuilding == null && PNeighborRightBuilding.PNeighborLeftBuilding != null )				// 右有墙 右上角落
			{
				if (mRevetmentAlone != null)
				{
					mRevetmentAlone.SetActive(true);
				}

				if (mRevetment != null)
				{
					mRevetment.SetActive(false);
				}
			}
			else if (PNeighborTopBuilding == null && PNeighborRightBuilding == null && PNeighborBottomBuilding != null && PNeighborLeftBuilding == null &&
					 PNeighborBottomBuilding.PNeighborTopBuilding != null && PNeighborBottomBuilding.PNeighborRightBuilding == null &&
					 PNeighborBottomBuilding.PNeighborBottomBuilding == null && PNeighborBottomBuilding.PNeighborLeftBuilding == null )				// 下有墙 右下角落
			{
				if (mRevetmentAlone != null)
				{
					mRevetmentAlone.SetActive(true);
				}

				if (mRevetment != null)
				{
					mRevetment.SetActive(false);
				}
			}
			else if (PNeighborTopBuilding == null && PNeighborRightBuilding == null && PNeighborBottomBuilding == null && PNeighborLeftBuilding != null &&
					 PNeighborLeftBuilding.PNeighborTopBuilding == null && PNeighborLeftBuilding.PNeighborRightBuilding != null &&
					 PNeighborLeftBuilding.PNeighborBottomBuilding == null && PNeighborLeftBuilding.PNeighborLeftBuilding == null )					// 左有墙 左下角落
			{
				if (mRevetmentAlone != null)
				{
					mRevetmentAlone.SetActive(true);
				}

				if (mRevetment != null)
				{
					mRevetment.SetActive(false);
				}
			}


			// 四条边
			else if (PNeighborTopBuilding != null && PNeighborRightBuilding == null && PNeighborBottomBuilding == null && PNeighborLeftBuilding == null &&
					 PNeighborTopBuilding.PNeighborTopBuilding != null && PNeighborTopBuilding.PNeighborRightBuilding == null &&
					 PNeighborTopBuilding.PNeighborBottomBuilding != null && PNeighborTopBuilding.PNeighborLeftBuilding == null )					// 上有墙 左边铺设  右边空
			{
				if (mRevetmentAlone != null)
				{
					mRevetmentAlone.SetActive(true);
				}

				if (mRevetment != null)
				{
					mRevetment.SetActive(false);
				}
			}

			else
			{
				// 上有墙
				if (PNeighborTopBuilding != null && PNeighborRightBuilding == null && PNeighborBottomBuilding == null && PNeighborLeftBuilding == null &&
				    PNeighborTopBuilding.PNeighborBottomBuilding != null)   // 另一条边判断
				{
					// This is the only way out with a single top neighbour that itself has bottom
					// plus a side link. The early return skips the straight checks below, though
					// their exact-two-neighbour tests would fail anyway.
					if (PNeighborTopBuilding.PNeighborRightBuilding != null || PNeighborTopBuilding.PNeighborLeftBuilding != null)
					{
						if (mRevetmentAlone != null)
						{
							mRevetmentAlone.SetActive(true);
						}

						if (mRevetment != null)
						{
							mRevetment.SetActive(false);
						}
						
						return;
					}
				}
				
				// 右有墙
				if (PNeighborTopBuilding == null && PNeighborRightBuilding != null && PNeighborBottomBuilding == null && PNeighborLeftBuilding == null &&
				    PNeighborRightBuilding.PNeighborTopBuilding == null && PNeighborRightBuilding.PNeighborRightBuilding != null &&
				    PNeighborRightBuilding.PNeighborBottomBuilding == null && PNeighborRightBuilding.PNeighborLeftBuilding != null)
				{
					if (mRevetmentAlone != null)
					{
						mRevetmentAlone.SetActive(true);
					}
					
					if (mRevetment != null)
					{
						mRevetment.SetActive(false);
					}
				}
				else
				{
					// With only a right neighbour whose left link is set, a top or bottom link on
					// that neighbour ends the method with the corner piece shown.
					if (PNeighborTopBuilding == null && PNeighborRightBuilding != null && PNeighborBottomBuilding == null && PNeighborLeftBuilding == null &&
					    PNeighborRightBuilding.PNeighborLeftBuilding != null)
					{
						if (PNeighborRightBuilding.PNeighborTopBuilding != null || PNeighborRightBuilding.PNeighborBottomBuilding != null)
						{
							if (mRevetmentAlone != null)
							{
								mRevetmentAlone.SetActive(true);
							}
							
							if (mRevetment != null)
							{
								mRevetment.SetActive(false);
							}
							
							return;
						}
					}

					// 下有墙
					if (PNeighborTopBuilding == null && PNeighborRightBuilding == null && PNeighborBottomBuilding != null && PNeighborLeftBuilding == null &&
					    PNeighborBottomBuilding.PNeighborTopBuilding != null && PNeighborBottomBuilding.PNeighborRightBuilding == null &&
					    PNeighborBottomBuilding.PNeighborBottomBuilding != null && PNeighborBottomBuilding.PNeighborLeftBuilding == null)
					{
						if (mRevetmentAlone != null)
						{
							mRevetmentAlone.SetActive(true);
						}
						
						if (mRevetment != null)
						{
							mRevetment.SetActive(false);
						}
					}
					else
					{
						// The same single-neighbour exit, for a bottom neighbour that has a top
						// link and at least one side link.
						if (PNeighborTopBuilding == null && PNeighborRightBuilding == null && PNeighborBottomBuilding != null && PNeighborLeftBuilding == null &&
						    PNeighborBottomBuilding.PNeighborTopBuilding != null)
						{
							if (PNeighborBottomBuilding.PNeighborRightBuilding != null || PNeighborBottomBuilding.PNeighborLeftBuilding != null)
							{
								if (mRevetmentAlone != null)
								{
									mRevetmentAlone.SetActive(true);
								}
								
								if (mRevetment != null)
								{
									mRevetment.SetActive(false);
								}
								
								return;
							}
						}

						// 左有墙
						if (PNeighborTopBuilding == null && PNeighborRightBuilding == null && PNeighborBottomBuilding == null && PNeighborLeftBuilding != null &&
						    PNeighborLeftBuilding.PNeighborTopBuilding == null && PNeighborLeftBuilding.PNeighborRightBuilding != null &&
						    PNeighborLeftBuilding.PNeighborBottomBuilding == null && PNeighborLeftBuilding.PNeighborLeftBuilding != null)
						{
							if (mRevetmentAlone != null)
							{
								mRevetmentAlone.SetActive(true);
							}
							
							if (mRevetment != null)
							{
								mRevetment.SetActive(false);
							}
						}
						else
						{
							// The same single-neighbour exit, for a left neighbour that has a
							// right link and a top or bottom link.
							if (PNeighborTopBuilding == null && PNeighborRightBuilding == null && PNeighborBottomBuilding == null && PNeighborLeftBuilding != null &&
							    PNeighborLeftBuilding.PNeighborRightBuilding != null)
							{
								if (PNeighborLeftBuilding.PNeighborTopBuilding != null || PNeighborLeftBuilding.PNeighborBottomBuilding != null)
								{
									if (mRevetmentAlone != null)
									{
										mRevetmentAlone.SetActive(true);
									}
									
									if (mRevetment != null)
									{
										mRevetment.SetActive(false);
									}
									
									return;
								}
							}

							// 特殊的墙的形态-直线
							if (PNeighborTopBuilding != null && PNeighborRightBuilding == null && PNeighborBottomBuilding != null && PNeighborLeftBuilding == null)	// 上下有墙
							{
								if (mRevetmentAlone != null)
								{
									mRevetmentAlone.SetActive(false);
								}

								if (mRevetment != null)
								{
									mRevetment.SetActive(true);
									// A vertical run (top and bottom set, sides empty) turns the
									// straight piece 90 degrees about Y, so it lines up with those
									// neighbours.
									mRevetment.transform.localRotation = Quaternion.Euler(0, 90, 0);
								}
							}
							else if (PNeighborTopBuilding == null && PNeighborRightBuilding != null && PNeighborBottomBuilding == null && PNeighborLeftBuilding != null)	// 左右有墙
							{
								if (mRevetmentAlone != null)
								{
									mRevetmentAlone.SetActive(false);
								}
								
								if (mRevetment != null)
								{
									mRevetment.SetActive(true);
									// A horizontal run resets the rotation. This matters because
									// the same object may have been turned by the vertical case on
									// an earlier call.
									mRevetment.transform.localRotation = Quaternion.identity;
								}
							}


							// 转角与三面有墙
							else if (PNeighborTopBuilding != null && PNeighborRightBuilding != null && PNeighborBottomBuilding == null && PNeighborLeftBuilding == null)	// 上右有墙
							{
								if (mRevetmentAlone != null)
								{
									mRevetmentAlone.SetActive(true);
								}
								
								if (mRevetment != null)
								{
									mRevetment.SetActive(false);
								}
							}
							else if (PNeighborTopBuilding == null && PNeighborRightBuilding != null && PNeighborBottomBuilding != null && PNeighborLeftBuilding == null)	// 右下有墙
							{
								if (mRevetmentAlone != null)
								{
									mRevetmentAlone.SetActive(true);
								}
								
								if (mRevetment != null)
								{
									mRevetment.SetActive(false);
								}
							}
							else if (PNeighborTopBuilding == null && PNeighborRightBuilding == null && PNeighborBottomBuilding != null && PNeighborLeftBuilding != null)	// 下左有墙
							{
								if (mRevetmentAlone != null)
								{
									mRevetmentAlone.SetActive(true);
								}
								
								if (mRevetment != null)
								{
									mRevetment.SetActive(false);
								}
							}
							else if (PNeighborTopBuilding != null && PNeighborRightBuilding != null && PNeighborBottomBuilding == null && PNeighborLeftBuilding != null)	// 左上右有墙
							{
								if (mRevetmentAlone != null)
								{
									mRevetmentAlone.SetActive(true);
								}
								
								if (mRevetment != null)
								{
									mRevetment.SetActive(false);
								}
							}


							else
							{
								// Fallback for every combination not listed above, for example
								// top, right and bottom together, or all four neighbours; the
								// corner piece is used.
								if (mRevetmentAlone != null)
								{
									mRevetmentAlone.SetActive(true);
								}
								
								if (mRevetment != null)
								{
									mRevetment.SetActive(false);
								}
							}
						}
					}
				}
			}
		}
	}
	#endregion

	void Awake()
	{
	}

	/// <summary>
	/// Requires mUgcData to be non-null. The footprint is computed first so that mOutter exists.
	/// The tower base coroutine is started by name, so StopCoroutine("SetupBase") can end it.
	/// </summary>
	void Start()
	{
        GetFootPrintSize();

        // A record counts as a guard when mIsGuard is set or its type is GUARD. The same test
        // reappears in GetFootPrintSize, SetSelectionMutex, OnAttackRangeLoadCo and
        // UpdateControlRange.
        if (mUgcData.mIsGuard || mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_GUARD)
        {
            mOffSetFromButtomLeftToCenter = UgcModel.Sington().GetOffSetById((uint)mUgcData.mId, true, mUgcData.mType);
        }
        else
        {
            mOffSetFromButtomLeftToCenter = UgcModel.Sington().GetOffSetById((uint)mUgcData.mId, false, mUgcData.mType);
        }


        if (mUgcData.mBuildingType == 1 || mUgcData.mBuildingType == 2)
        {
            StartCoroutine("SetupBase");
        }
	}

	/// <summary>
	/// These values last only until Update sees a change in the record's create or upgrade time,
	/// which copies the record's level and name back over them.
	/// </summary>
	public void SetDisplayInfo(string name, uint level)
	{
		mBuildingName = name;
		mLevel = level;
    }

    /// <summary>
    /// Polls the record rather than receiving events. Any change in a non-negative create or
    /// upgrade time re-syncs the progress bar. For example, an upgrade time going from 0 to 60
    /// caches 60, sets the countdown to 60 and opens the bar.
    /// </summary>
    void Update()
    {
        if (mUgcData != null)
        {
			// The inequality limits the refresh to one per change instead of every frame, and
			// negative times are ignored entirely.
			if (mUgcData.mBuildingUpgradeTime >= 0 && mUgcData.mBuildingUpgradeTime != mUpgradeTime)
			{
				mUpgradeTime = mUgcData.mBuildingUpgradeTime;
				// A change down to zero still updates the cache and reopens the bar, but it leaves
				// any running countdown untouched.
				if (mUpgradeTime > 0)
					mRemainTime = mUpgradeTime;
				mLevel = mUgcData.mLevel;
				mBuildingName = mUgcData.mName;
				OpenBuildingUpgradeSlider();
			}

			if (mUgcData.mBuildingCreateTime >= 0 && mUgcData.mBuildingCreateTime != mCreateTime)
			{
				mCreateTime = mUgcData.mBuildingCreateTime;
				if (mCreateTime > 0)
					mRemainTime = mCreateTime;
				mLevel = mUgcData.mLevel;
				mBuildingName = mUgcData.mName;
				OpenBuildingUpgradeSlider();
			}
		}

		// The countdown runs here in seconds of frame time. It reaches the upgrade control only
		// when SetBuildingUpgradeViewInfo copies it across.
		if (mRemainTime > 0)
		{
			mRemainTime -= Time.deltaTime;
		}

        // UGC销售币
        if (mUgcData != null)
        {
			if (mUgcData.mBuildingStatus == EnumDef.BuildingStatus.BUILDINGSTATUS_NORMAL)
			{
				if (mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_GOLDMINE ||
				    mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_WINERY)
				{
					// Uses the global interval from SystemInfoModel, not
					// CollectResourceIntervalSce. Once the counter reaches the interval, the
					// collect button is created and the counter is parked at interval + 100001,
					// which fails this check and stops counting. With an interval of 30, the
					// button appears after 30 seconds of normal status and the counter then holds
					// 100031. Only ResetCollectState re-arms it.
					if (mCurrCollectTime != SystemInfoModel.Sington().collectResourceIntervalSce + 100001)
					{
						mCurrCollectTime += Time.deltaTime;
						
						if (mCurrCollectTime >= (SystemInfoModel.Sington().collectResourceIntervalSce ))
						{
							LoadCollectModle();
							mCurrCollectTime = SystemInfoModel.Sington().collectResourceIntervalSce + 100001;
						}
					}
				}
			}
        }
    }

    #region UGC的销售资源特效

    //收集资源间隔时间
    private float mCollectResourceIntervalSce;

    /// <summary>
    /// The getter refreshes the cached field from the record whenever one is attached, so a value
    /// given to the setter lasts only while no record is set.
    /// </summary>
    public float CollectResourceIntervalSce
    {
        get
        {
            if (mBuildingInfoData != null)
            {
                mCollectResourceIntervalSce = mBuildingInfoData.CollectResourceIntervalSce;
            }
            return mCollectResourceIntervalSce;
        }

        set
        {
            mCollectResourceIntervalSce = value;
        }
    }

    /// <summary>
    /// 因安装UGC建筑造成收集数值的变化，如果不重置，需要等待很久才能收集
    /// </summary>
    /// <param name="initTime"></param>
    public void ResetCollectState(float initTime = 0f, bool interval = false)
    {
		// Sets the counter from which Update resumes counting, which is also how a parked counter
		// is re-armed. For example, an initTime of interval minus 5 brings the collect button back
		// after 5 seconds.
		mCurrCollectTime = initTime;
    }

	/// <summary>
	/// Seconds of collection progress, or the parked value once a collect button has been created;
	/// see Update.
	/// </summary>
	float mCurrCollectTime = 0f;

    /// <summary>
    /// 创建收集模型
    /// </summary>
    public void LoadCollectModle()
    {
        // Dereferences mUgcData. Types other than gold mine and winery fall through and create
        // nothing.
        if (mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_GOLDMINE)
        {
            CreateCollectGold(mUgcEntity);
        }
        else if (mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_WINERY)
        {
            CreateCollectWine(mUgcEntity);
        }
    }

    /// <summary>
    /// 取消收集模型
    /// </summary>
    public void CloseCollectModle()
    {
        // GetComponentInChildren also checks this object itself and, by default, only active
        // objects; at most one collect view is destroyed per call.
        UIUgcCollect3D uiUgcCollect = gameObject.GetComponentInChildren<UIUgcCollect3D>();
        if (uiUgcCollect != null)
        {
            GameObject.Destroy(uiUgcCollect.gameObject);
        }
    }

    /// <summary>
    /// 创建金币收集模型
    /// </summary>
    void CreateCollectGold(UgcBuilding ugcBuildling)
    {
        // With no entity, nothing is created. The gold variant sets mCollectOrResearch to true,
        // and the wine variant below sets it to false.
        if (ugcBuildling == null)
        {
            return;
        }
        UgcCollectButton ucb = new UgcCollectButton(0, 0);
        ucb.Name = "UIUgcCollectGold";
        ucb.mCollectOrResearch = true;
        ucb.mBaseBuilding = ugcBuildling;
        ucb.Load();
    }

    /// <summary>
    /// 创建酒桶收集模型
    /// </summary>
    void CreateCollectWine(UgcBuilding ugcBuildling)
    {
        if (ugcBuildling == null)
        {
            return;
        }
        // The same construction as the gold button, differing only in the resource name and in
        // passing false for mCollectOrResearch.
        UgcCollectButton ucb = new UgcCollectButton(0, 0);
        ucb.Name = "UIUgcCollectWine";
        ucb.mCollectOrResearch = false;
        ucb.mBaseBuilding = ugcBuildling;
        ucb.Load();
    }

    #endregion

    #region 建筑升级

    /// <summary>
    /// Created once in OnOpenBuildingUpgradeSlider; while it exists, OpenBuildingUpgradeSlider only
    /// refreshes it instead of loading a new one.
    /// </summary>
    private UIBuildingUpgradeControl mBuildingUpgradeControl;

	/// <summary>
	/// Last create and upgrade times copied from the record. Update compares against them to detect
	/// changes, and SetBuildingUpgradeViewInfo chooses between them.
	/// </summary>
	private int mCreateTime = 0;

	private int mUpgradeTime = 0;
    private float mRemainTime = 0;

	/// <summary>
	/// Truncates the control's remaining time to whole units; 12.9 becomes 12. Without a control it
	/// returns 0.
	/// </summary>
	public int PUpgradeTime
	{
		get
		{
			int mDefTime = 0;
			if (this.mBuildingUpgradeControl != null)
			{
				mDefTime = (int)this.mBuildingUpgradeControl.RemainTime;
			}
			return mDefTime;
		}
	}

	/// <summary>
	/// The truncated remaining time is passed to Global.TimeMonetizationFormula; without a control
	/// the cost is 0.
	/// </summary>
	public int AcceleratedUpgradeGold
	{
		get
		{
			int mAcceGold = 0;
			if (this.mBuildingUpgradeControl != null)
			{
				int mTotalTime = (int)this.mBuildingUpgradeControl.RemainTime;
				mAcceGold = Global.TimeMonetizationFormula(mTotalTime);
            }
			return mAcceGold;
		}
	}

    // 建筑等级
    uint mLevel = 0;

    // 数据
    UgcBuildingInfo mBuildingInfoData = null;

	/// <summary>
	/// Needs mBuildingUpgradeControl to be non-null. A positive create time takes precedence over
	/// the upgrade time: with create 120 and upgrade 300 the bar gets 120. With neither positive it
	/// gets 0. It also wires the finish callback, so the completion sequence runs through
	/// OnUpgradeFinishCallBack.
	/// </summary>
	void SetBuildingUpgradeViewInfo()
	{
		int mDefUpTime = 0;
		if (this.mCreateTime > 0)
		{
			mDefUpTime = this.mCreateTime;
		}
		else if (this.mUpgradeTime > 0)
		{
			mDefUpTime = this.mUpgradeTime;
		}

		mBuildingUpgradeControl._OnUpgradeFinishCallBack = OnUpgradeFinishCallBack;
		this.mBuildingUpgradeControl.isSelected = this.mIsSelected;
		this.mBuildingUpgradeControl.PUpgradeTime = mDefUpTime;
		this.mBuildingUpgradeControl.RemainTime = this.mRemainTime;
		this.mBuildingUpgradeControl.InitView(this.mBuildingName, StringManager.Sington().GetUIString("BUILDING_UPGRADE_UI_LEVEL_NAME"), this.mLevel.ToString());
	}

	/// <summary>
	/// An existing control is refreshed synchronously; otherwise the view prefab is loaded and set
	/// up in the callback. The construction effect is requested only when isBuildOrCreate is true
	/// and no effect is currently held.
	/// </summary>
	public void OpenBuildingUpgradeSlider(bool isBuildOrCreate = true)
	{
		if (this.mBuildingUpgradeControl != null)
		{
			SetBuildingUpgradeViewInfo();
		}
		else
		{
			FireResMgr.Sington().GetAsset("UIBuildingUpgradeView", OnOpenBuildingUpgradeSlider);
		}

		if (isBuildOrCreate && mEffectBuildingConstruction == null)
		{
			string vfxName = FireEngine.FireVersionFile.Sington().GetAssetByID(SystemInfoModel.Sington().buildingProgressVfx);
			FireEngine.FireResMgr.Sington().GetAsset(vfxName, OnRefLoadFinishCallBack01);
		}
	}

	/// <summary>
	/// The bar is parented before its scale and position are set, so both values are local to the
	/// building.
	/// </summary>
	void OnOpenBuildingUpgradeSlider(string resName, UnityEngine.Object obj)
	{
		GameObject objP = Global.Instantiate(obj) as GameObject;
		if (objP != null && objP.transform != null)
		{
			objP.SetActive(true);
			objP.transform.parent = this.transform;

			objP.transform.localScale = new Vector3(0.19f, 0.19f, 0.19f);
			
			// With integer arguments, Random.Range excludes the maximum, so yOffset is always -2
			// here.
			float yOffset = UnityEngine.Random.Range(-2, -1);
            BoxCollider bCol = gameObject.GetComponent<BoxCollider>();
            if (bCol != null)
            {
                // With a collider, the height is its half-height plus the offset; for example,
                // extents.y of 6 gives 4.
                BuildingSliderRandHight = bCol.bounds.extents.y + yOffset;
            }
            else
            {
                // Without a collider, the height is -6.18. It becomes -5.18 only when the shared
                // static still holds exactly -2, which a building with a collider and extents.y of
                // 0 would leave behind.
                if (BuildingSliderRandHight == yOffset)
                {
                    BuildingSliderRandHight = -4.18f + yOffset + 1;
                }
                else
                {
                    BuildingSliderRandHight = -4.18f + yOffset;
                }
            }

			objP.transform.localPosition = new Vector3(0, BuildingSliderRandHight, 0);
			
			// If the prefab has no UIBuildingUpgradeControl, the instance stays parented but never
			// receives its info.
			this.mBuildingUpgradeControl = objP.GetComponent<UIBuildingUpgradeControl>();
			if (this.mBuildingUpgradeControl != null)
			{
				SetBuildingUpgradeViewInfo();
			}
		}
	}
	
	GameObject mEffectBuildingConstruction = null;
	/// <summary>
	/// The construction effect is parented at the building's origin with unit local scale. It is
	/// removed by OnUpgradeFinishCallBack or by CloseBuildUpgradeStateBar.
	/// </summary>
	void OnRefLoadFinishCallBack01(string resName, UnityEngine.Object obj)
	{
		mEffectBuildingConstruction = Global.Instantiate(obj) as GameObject;
		if (mEffectBuildingConstruction != null)
		{
			mEffectBuildingConstruction.transform.parent = this.transform;
			mEffectBuildingConstruction.transform.localPosition = new Vector3(0, 0, 0);
			mEffectBuildingConstruction.transform.localScale = new Vector3(1, 1, 1);
		}
	}

	/// <summary>
	/// With forceClose set to false, the bar closes only once the control reports it is no longer
	/// building. The construction effect is destroyed only together with the bar.
	/// </summary>
	public void CloseBuildUpgradeStateBar(bool forceClose = true)
	{
		if (this.mBuildingUpgradeControl != null &&
		    this.mBuildingUpgradeControl.gameObject != null)
		{
			if (forceClose || !this.mBuildingUpgradeControl.StillInBuilding())
			{
				GameObject.Destroy(this.mBuildingUpgradeControl.gameObject);

				if (mEffectBuildingConstruction != null)
				{
					GameObject.Destroy(mEffectBuildingConstruction);
					mEffectBuildingConstruction = null;
				}
			}
		}
	}

	/// <summary>
	/// Runs once the bar reports completion. It drops the construction effect, asks for the
	/// building's status by id, fires the finish event with the record, then loads the completion
	/// effect and plays the celebration sound. Requires mUgcData.
	/// </summary>
	public void OnUpgradeFinishCallBack(GameObject obj)
	{
		if (mEffectBuildingConstruction != null)
		{
			GameObject.DestroyObject(mEffectBuildingConstruction);
		}
		mEffectBuildingConstruction = null;

		CSUgcMsgHelper.Sington().SendGetUgcBuildingStat(mUgcData.mId);

		EventMgr.Sington().FireEvent(EventDef.UGC_BUILDING_CREATE_OR_UPGRADE_FINISH, mUgcData);

		string vfxName = FireEngine.FireVersionFile.Sington().GetAssetByID(SystemInfoModel.Sington().buildingCompleteVfx);
		FireEngine.FireResMgr.Sington().GetAsset(vfxName, OnRefLoadGoldEffecFinishCallBack);
		AudioManager.Sington().PlaySoundByName("ugc_building_celebrate", false);
	}

	GameObject mEffectBuildingComplete = null;
	void OnRefLoadGoldEffecFinishCallBack(string resName, UnityEngine.Object obj)
	{

		// The completion effect is placed at the building's world position but not parented, so it
		// does not follow the building if it moves.
		mEffectBuildingComplete = Global.Instantiate(obj) as GameObject;
		if (mEffectBuildingComplete != null && 
		    mEffectBuildingComplete.gameObject != null && 
		    mEffectBuildingComplete.transform != null)
		{
			mEffectBuildingComplete.gameObject.SetActive(true);
			mEffectBuildingComplete.transform.position = this.transform.position;
			mEffectBuildingComplete.transform.localScale = new Vector3(1, 1, 1);

		}
	}

	IEnumerator OnEffectBuildingComplete(object val)
	{
		yield return new WaitForSeconds(1.0f);
	}
#endregion

    /// <summary>
    /// Shrinking to 97% keeps neighbours that share an edge from counting as overlapping. Two
    /// 10-wide footprints centred at x 0 and x 10 end at 4.85 and 5.15, leaving a gap of 0.3 that
    /// Intersects does not bridge.
    /// </summary>
    public Bounds GetFootSprintBounds()
    {
        return new Bounds(transform.localPosition, FootPrintSize * 0.97f);
    }

    /// <summary>
    /// Writes into mFootPrintSize and mOutter instead of returning a value, and does nothing
    /// without a record. The 5 x 0 x 5 fallback applies only when both x and z are non-positive; a
    /// size of 0 x 0 x 8 is kept as it is.
    /// </summary>
    public void GetFootPrintSize()
    {
        if (mUgcData == null)
        {
            return;
        }

        if (mUgcData.mIsGuard || mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_GUARD)
        {
            mFootPrintSize = UgcModel.Sington().GetBuildingFootPrintSizeById((uint)mUgcData.mId, true, mUgcData);
        }
        else
        {
            mFootPrintSize = UgcModel.Sington().GetBuildingFootPrintSizeById((uint)mUgcData.mId, false, mUgcData);
        }

        if (mFootPrintSize.x <= 0 && mFootPrintSize.z <= 0)
        {
            mFootPrintSize = new Vector3(5.0f, 0, 5.0f);
        }

        mOutter = new Bounds(transform.localPosition, mFootPrintSize);
    }

    /// <summary>
    /// mIsSelected is pushed into the upgrade control. mSelectedState is the tint last applied to
    /// the flag. openBuildingArrow tells SelectBuilding whether to load a move arrow.
    /// </summary>
    bool mIsSelected = false;	// 是否是当前管理的建筑
	bool mSelectedState = false;
	bool openBuildingArrow = false; // 可以控制是否要打开可移动的建筑箭头

    /// <summary>
    /// Also updates any existing upgrade control, so the bar's selected look changes immediately.
    /// </summary>
    public void SetSelectedState(bool flag)
    {
        mIsSelected = flag;
        if (this.mBuildingUpgradeControl != null)
        {
            this.mBuildingUpgradeControl.isSelected = flag;
        }
    }

    /// <summary>
    /// Clears all selection visuals first, then recreates only the footprint flag, without a move
    /// arrow, tinted according to the state argument.
    /// </summary>
    public void OpenBuildingFootprint(bool state = false)
    {
        UnSelectBuilding();
		openBuildingArrow = false;
        StartCoroutine("SetSelectionMutexCo", state);
    }

    /// <summary>
    /// Also clears the record's BuildingSelectedState, so that a later UpdateSelectedState uses the
    /// helper colour and turns off the light.
    /// </summary>
    public void CloseBuildingFootprint()
    {
        UnSelectBuilding();
        SetSelectedState(false);

        if (mUgcData != null)
        {
            mUgcData.BuildingSelectedState = false;
        }
    }

    /// <summary>
    /// Destroys each selection visual and nulls its field so that the next selection recreates it.
    /// The last check uses UnityEngine.Object's implicit bool conversion, which acts like a null
    /// test.
    /// </summary>
    public void UnSelectBuilding()
    {
        if (mSelectedFlag != null)
        {
			Destroy(mSelectedFlag);
        }
        mSelectedFlag = null;

        if (mSelectedGuard != null)
        {
            GameObject.DestroyObject(mSelectedGuard);
        }
        mSelectedGuard = null;

		if (buildingMoveArrow != null)
		{
			Destroy(buildingMoveArrow);
		}
		buildingMoveArrow = null;

        ChangeSharder(false);

        if (mTempBuildForOkCancel3D)
        {
            Destroy(mTempBuildForOkCancel3D);
        }
        mTempBuildForOkCancel3D = null;
    }

	/// <summary>
	/// Guard and tower types receive the range effect; a guard that is not a fake building also
	/// gets the OK/cancel panel. All other types have any range effect removed.
	/// </summary>
	public void SetSelectionMutex(bool v, bool openArrow = true)
	{
		openBuildingArrow = openArrow;
		
		StartCoroutine("SetSelectionMutexCo", v);
		
		if (mUgcData.mIsGuard || 
		    mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_GUARD ||
		    mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_ARROWTOWER ||
		    mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_CANNONTOWER ||
		    mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_FLAMETOWER ||
		    mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_HEALINGTOWER ||
		    mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_ICETOWER ||
		    mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_MORTARTOWER ||
		    mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_THUNDERTOWER)
		{
			if (mUgcData.mIsFakeBuilding)
			{
				StartCoroutine("SetSelectGuard", v);
			}
			else
			{
				StartCoroutine("SetSelectGuard", v);

                if (mUgcData.mIsGuard || mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_GUARD)
                {
                    CreateOkCancel3D();
                }
			}
		}
		else
		{
            if (mSelectedGuard != null)
            {
				Destroy(mSelectedGuard.gameObject);
            }
            mSelectedGuard = null;
		}
		
		ChangeSharder(true);
	}

    /// <summary>
    /// SelectBuilding creates the flag synchronously, so the wait normally ends at once. Setting
    /// mSelectedState to the opposite of v guarantees the mismatch that UpdateSelectedState needs,
    /// so a new flag always gets its scale and tint. For example, v false leaves mSelectedState
    /// true, and the flag is tinted.
    /// </summary>
    IEnumerator SetSelectionMutexCo(object val)
    {
        bool v = (bool)val;
        if (mSelectedFlag == null)
        {
            SelectBuilding();
            while (!mSelectedFlag)
            {
                if (mSelectedFlag != null)
                {
                    break;
                }
                else
                {
                    yield return 0;
                }
            }

            mSelectedState = !v;
            UpdateSelectedState(v);
        }
        else
        {
            UpdateSelectedState(v);
        }
    }

    /// <summary>
    /// Acts only when the requested state differs from the one applied last. True selects the BAD
    /// colour. False selects the VALID colour while the record is selected and the HELPER colour
    /// otherwise. In every colour case the light and its animation run only when the record is
    /// selected and is not a fake building.
    /// </summary>
    void UpdateSelectedState(bool v)
    {
        if (mSelectedFlag != null && mSelectedState != v)
        {
            Vector3 size = FootPrintSize;
            mSelectedFlag.transform.localScale = size;

            mSelectedState = v;

            if (mSelectedState)
            {
                Color color = FireEngine.FireSysConf.FOOTPRINT_BAD_COLOR;
                Renderer rdr = mSelectedFlag.GetComponentInChildren<Renderer>();
                if (rdr != null)
                {
                    rdr.material.SetColor("_TintColor", color);
                }

                Light light = mSelectedFlag.GetComponentInChildren<Light>();
                AniChangeLight ani = mSelectedFlag.GetComponentInChildren<AniChangeLight>();
                if (light != null && mUgcData.BuildingSelectedState && mUgcData.mIsFakeBuilding)
                {
                    light.enabled = false;
                    ani.enabled = false;
                }
                else if (light != null && mUgcData.BuildingSelectedState)
                {
                    light.enabled = true;
                    ani.enabled = true;
                }
                else
                {
                    light.enabled = false;
                    ani.enabled = false;
                }
            }
            else if (mUgcData != null && mUgcData.BuildingSelectedState)
            {
                Color color = FireEngine.FireSysConf.FOOTPRINT_VALID_COLOR;
                Renderer rdr = mSelectedFlag.GetComponentInChildren<Renderer>();
                if (rdr != null)
                {
                    rdr.material.SetColor("_TintColor", color);
                }

                Light light = mSelectedFlag.GetComponentInChildren<Light>();
                AniChangeLight ani = mSelectedFlag.GetComponentInChildren<AniChangeLight>();
                if (light != null && mUgcData.BuildingSelectedState && mUgcData.mIsFakeBuilding)
                {
                    light.enabled = false;
                    ani.enabled = false;
                }
                else if (light != null && mUgcData.BuildingSelectedState)
                {
                    light.enabled = true;
                    ani.enabled = true;
                }
                else
                {
                    light.enabled = false;
                    ani.enabled = false;
                }
            }
            else
            {
                Color color = FireEngine.FireSysConf.FOOTPRINT_HELPER_COLOR;
                Renderer rdr = mSelectedFlag.GetComponentInChildren<Renderer>();
                if (rdr != null)
                {
                    rdr.material.SetColor("_TintColor", color);
                }

                Light light = mSelectedFlag.GetComponentInChildren<Light>();
                AniChangeLight ani = mSelectedFlag.GetComponentInChildren<AniChangeLight>();
                if (light != null && mUgcData.BuildingSelectedState && mUgcData.mIsFakeBuilding)
                {
                    light.enabled = false;
                    ani.enabled = false;
                }
                else if (light != null && mUgcData.BuildingSelectedState)
                {
                    light.enabled = true;
                    ani.enabled = true;
                }
                else
                {
                    light.enabled = false;
                    ani.enabled = false;
                }
            }
        }
    }

    /// <summary>
    /// Starts the async range load when no effect exists, then yields each frame until
    /// OnAttackRangeLoad has assigned mSelectedGuard.
    /// </summary>
    IEnumerator SetSelectGuard(object val)
    {
        if (mSelectedGuard == null)
        {
            SelectGuard();
            while (!mSelectedGuard)
            {
                if (mSelectedGuard != null)
                {
                    break;
                }
                else
                {
                    yield return 0;
                }
            }
        }
    }

    /// <summary>
    /// Loads synchronously from Resources. The scale is set before parenting, and because assigning
    /// a parent keeps world scale, the flag's world scale equals the footprint size.
    /// </summary>
    public void SelectBuilding()
    {
        mSelectedFlag = Global.Instantiate(Resources.Load("Temp/SelectedFlag")) as GameObject;


		Vector3 size = FootPrintSize;
		mSelectedFlag.transform.localScale = size;
		
		mSelectedFlag.transform.parent = this.transform;
		mSelectedFlag.transform.localPosition = new Vector3(0, 0.2f, 0);

		// 创建建筑的移动箭头
		if (openBuildingArrow &&
		    SceneModeUgcEditor.mViewModeType == SceneModeUgcEditor.ViewModeType.VMT_EditView)
		{
			string arrowResName = "UGCBuildingMoveArrow5x5";

			// Picks the largest arrow whose threshold size.x reaches. A width of 12 gives the
			// 10x10 arrow, and anything under 5 keeps the 5x5 default.
			if (size.x >= 30)
				arrowResName = "UGCBuildingMoveArrow20x30";
			else if (size.x >= 20)
				arrowResName = "UGCBuildingMoveArrow20x20";
			else if (size.x >= 15)
				arrowResName = "UGCBuildingMoveArrow15x15";
			else if (size.x >= 10)
				arrowResName = "UGCBuildingMoveArrow10x10";
			else if (size.x >= 5)
				arrowResName = "UGCBuildingMoveArrow5x5";

			FireResMgr.Sington().GetAsset(arrowResName, OnLoadRes);
		}
    }

	/// <summary>
	/// A null asset is ignored. As with the flag, scale is set before parenting, so the arrow keeps
	/// a world scale of one.
	/// </summary>
	void OnLoadRes(string strName, UnityEngine.Object obj)
	{
		if (obj == null)
		{
			return;
		}
		
		buildingMoveArrow = Global.Instantiate(obj) as GameObject;
		if (buildingMoveArrow != null)
		{
			buildingMoveArrow.SetActive(true);
			buildingMoveArrow.transform.localScale = Vector3.one;
			buildingMoveArrow.transform.parent = this.transform;
			buildingMoveArrow.transform.localPosition = new Vector3(0, -2, 0);
		}
	}

    public void SelectGuard()
    {
        string resName = "EffectRangeTower";	
		// This flag blocks a second request while one is pending; it is cleared only at the end of
		// OnAttackRangeLoadCo.
		if (!inLoadAttackRange)
		{
			inLoadAttackRange = true;
			FireResMgr.Sington().GetAsset(resName, OnAttackRangeLoad);
		}
    }

	bool inLoadAttackRange = false;

	/// <summary>
	/// The instance is positioned two frames later by the coroutine; until then, the SetSelectGuard
	/// wait already ends because the field is set.
	/// </summary>
	void OnAttackRangeLoad(string resName, UnityEngine.Object obj)
	{
		mSelectedGuard = Global.Instantiate(obj) as GameObject;

		StartCoroutine("OnAttackRangeLoadCo");

	}

	IEnumerator OnAttackRangeLoadCo()
	{
		yield return new WaitForEndOfFrame();
		yield return new WaitForEndOfFrame();

		// A non-positive roam radius is written back to the record as 5, so the change persists
		// beyond this effect.
		if (mUgcData.ugc_roam_radius <= 0)
		{
			mUgcData.ugc_roam_radius = 5;
		}

		float rangeRadius = 1;
		if (mUgcData.mIsGuard || mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_GUARD)
		{
			// Guards use the roam radius and other types use the attack radius, with y fixed at 1.
			// A roam radius of 0 therefore becomes 5 and gives a world scale of 5 x 1 x 5, because
			// scale is set before parenting.
			rangeRadius = mUgcData.ugc_roam_radius;
		}
		else
		{
			rangeRadius = mUgcData._attact_max_radius;
		}

		Vector3 size = Vector3.one;
		size *= rangeRadius;

		size.y = 1;
		if (mSelectedGuard != null)
		{
			mSelectedGuard.transform.localScale = size;
			
			mSelectedGuard.transform.parent = this.transform;
			mSelectedGuard.transform.localPosition = new Vector3(0, 0.5f, 0);
		}

		inLoadAttackRange = false;
	}

    /// <summary>
    /// Rescales an existing range effect. Guards are scaled by roam radius times 0.28 and other
    /// types by attack radius times 0.08; a roam radius of 5 gives 1.4. Here the scale is set
    /// before parenting, as in OnAttackRangeLoadCo.
    /// </summary>
    public void UpdateControlRange()
    {
        if (mSelectedGuard != null && mUgcData != null)
        {
            if (mUgcData.ugc_roam_radius <= 0)
            {
                mUgcData.ugc_roam_radius = 5;
            }

            float rangeRadius = 1;
            if (mUgcData.mIsGuard || mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_GUARD)
            {
                rangeRadius = mUgcData.ugc_roam_radius * 0.28f;
            }
            else
            {
                rangeRadius = mUgcData._attact_max_radius * 0.08f;
            }


            Vector3 size = Vector3.one;
            size *= rangeRadius;

            size.y = 1;
            mSelectedGuard.transform.localScale = size;

            mSelectedGuard.transform.parent = this.transform;
            mSelectedGuard.transform.localPosition = new Vector3(0, 0.5f, 0);
        }
    }

    /// <summary>
    /// Works on the XZ plane only. It walks b1's rectangle in steps of 4 from its minimum corner,
    /// clamps the overshooting step onto the far edge and tests each sample against b2. It then
    /// tests b2's four corners against b1. For b1 spanning x 0 to 10, the x samples are 0, 4, 8 and
    /// 12 clamped to 10.
    /// </summary>
    public static bool Intersects(Bounds b1, Bounds b2)
    {
        Vector3 pt = Vector3.zero;
        float k = 4f;

        float i1 = b1.center.x - b1.extents.x;
        float j1 = b1.center.z - b1.extents.z;

        float i2 = b1.center.x + b1.extents.x;
        float j2 = b1.center.z + b1.extents.z;

        for (float i = i1; i <= i2 + k; i += k)
        {
            for (float j = j1; j <= j2 + k; j += k)
            {
                float it = i;
                if (it < i1)
                {
                    it = i1;
                }
                else if (it > i2)
                {
                    it = i2;
                }

                float jt = j;
                if (jt < j1)
                {
                    jt = j1;
                }
                else if (jt > j2)
                {
                    jt = j2;
                }

                pt.x = it;
                pt.z = jt;

                if (PointInArea(pt, b2, true))
                {
                    return true;
                }
            }
        }

        pt.x = b2.center.x - b2.extents.x;
        pt.z = b2.center.z - b2.extents.z;
        if (PointInArea(pt, b1, true))
        {
            return true;
        }

        pt.x = b2.center.x + b2.extents.x;
        pt.z = b2.center.z - b2.extents.z;
        if (PointInArea(pt, b1, true))
        {
            return true;
        }

        pt.x = b2.center.x - b2.extents.x;
        pt.z = b2.center.z + b2.extents.z;
        if (PointInArea(pt, b1, true))
        {
            return true;
        }

        pt.x = b2.center.x + b2.extents.x;
        pt.z = b2.center.z + b2.extents.z;
        if (PointInArea(pt, b1, true))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Y is ignored. Both modes widen the box by 1e-05; border mode includes the edges, so a point
    /// exactly on b's edge counts only when border is true.
    /// </summary>
    public static bool PointInArea(Vector3 p, Bounds b, bool border = false)
    {
        if (border)
        {
            if (p.x >= (b.center.x - b.extents.x - 1e-05f) &&
                p.x <= (b.center.x + b.extents.x + 1e-05f) &&
                p.z >= (b.center.z - b.extents.z - 1e-05f) &&
                p.z <= (b.center.z + b.extents.z + 1e-05f))
            {
                return true;
            }
        }
        else
        {
            if (p.x > (b.center.x - b.extents.x - 1e-05f) &&
                p.x < (b.center.x + b.extents.x + 1e-05f) &&
                p.z > (b.center.z - b.extents.z - 1e-05f) &&
                p.z < (b.center.z + b.extents.z + 1e-05f))
            {
                return true;
            }
        }

        return false;
    }

    #region TowerBase

    GameObject mTowerBase;

    /// <summary>
    /// Polls each frame until the shared tower base prefab is available, then attaches one instance
    /// and stops. Requires mUgcEntity to be set.
    /// </summary>
    IEnumerator SetupBase()
    {
        while (true)
        {
            if (UgcMgr.Sington().mTowerBaseRes != null)
            {
                this.mTowerBase = Global.Instantiate(UgcMgr.Sington().mTowerBaseRes) as GameObject;
                this.mTowerBase.transform.parent = this.transform;
                this.mTowerBase.transform.localPosition = new Vector3(0, 0, 0);

                for (int i = 0; i < mUgcEntity.transform.childCount; i++)
                {
                    Transform t = mUgcEntity.transform.GetChild(i);
                    if (t.gameObject != mTowerBase.gameObject)
                    {
                        // Each child's world y becomes its local y plus BottomHeight; a child at
                        // local y 0 with a BottomHeight of 2 ends at world y 2, while x and z stay
                        // the same.
                        t.position = new Vector3(t.position.x, t.localPosition.y + SystemInfoModel.Sington().BottomHeight, t.position.z);
                    }
                }

                this.mTowerBase.transform.localScale = Vector3.one;
                this.mTowerBase.transform.localEulerAngles = new Vector3(0, 0, 0);
                break;
            }
            yield return 0;
        }
    }

    #endregion

    void ChangeSharder(bool open)
    {
    }

	public void OpenBuildingObjEffect()
	{
		if (mTagBuildingEffectState == false)
		{
			// Passing true includes inactive children, so systems hidden by CloseBuildingObjEffect
			// can be found and shown again.
			ParticleSystem[] particles = gameObject.GetComponentsInChildren<ParticleSystem>(true);

			foreach (ParticleSystem p in particles)
			{
				if (p != null)
				{
					p.gameObject.SetActive(true);
				}
			}

			mTagBuildingEffectState = true;
		}
	}

	/// <summary>
	/// Each call flips the state flag, so repeated calls in the same direction leave the children
	/// untouched.
	/// </summary>
	public void CloseBuildingObjEffect()
	{
		if (mTagBuildingEffectState == true)
        {
			ParticleSystem[] particles = gameObject.GetComponentsInChildren<ParticleSystem>(true);

			foreach (ParticleSystem p in particles)
			{
				if (p != null)
				{
					p.gameObject.SetActive(false);
				}
			}

            mTagBuildingEffectState = false;
        }
    }

    bool IsInIgnoredList(string name)
    {
        if (name == "EffectRangeTowerMesh" ||
            name == "SelectedFlag" ||
            name == "Quad" ||
            name == "UgcCancelBtn" ||
            name == "UgcOkBtn" ||
            name == "SelectedBeam" ||
            name == "pPlane1" ||
            name == "star" ||
            name == "Activity_CollectBtn" ||
            name == "Inactivity_CollectBtn"||
            name.Contains("UGCArrow"))
        {
            return true;
        }
        return false;
    }

    #region 确认的3D控件

    /// <summary>
    /// Returns early once a panel exists. The field is filled by OnLoadRemove3DCo when the load
    /// completes.
    /// </summary>
    public void CreateOkCancel3D()
    {
        if (mTempBuildForOkCancel3D != null)
        {
            return;
        }

        mTempBuildForOkCancel3D = null;
        FireResMgr.Sington().GetAsset("UIUgcBuildRemove3D", OnLoadOkCancel3D);
    }

    void OnLoadOkCancel3D(string resName, UnityEngine.Object obj)
    {
        GameObject temp = Global.Instantiate(obj) as GameObject;
        // The instance reaches the coroutine as an object argument, where it is cast back.
        StartCoroutine("OnLoadRemove3DCo", temp);        
    }

    GameObject mTempBuildForOkCancel3D = null;

    IEnumerator OnLoadRemove3DCo(object val)
    {
        // The field is assigned before the first yield, so it is already set when StartCoroutine
        // returns. Placement then waits two frames.
        mTempBuildForOkCancel3D = val as GameObject;
        
        yield return new WaitForEndOfFrame();
        yield return new WaitForEndOfFrame();

        if (mTempBuildForOkCancel3D != null)
        {
            // The panel sits 14 units above the building, tilted 45 degrees and turned 180
            // degrees, with zero z scale. It gets a new UIUgcBuildOkCancel3D bound to this
            // building's entity.
            mTempBuildForOkCancel3D.transform.parent = this.transform;
            mTempBuildForOkCancel3D.transform.localPosition = new Vector3(0, 14, 0);
            mTempBuildForOkCancel3D.transform.localScale = new Vector3(4, 4, 0);
            mTempBuildForOkCancel3D.transform.localEulerAngles = new Vector3(45, 180, 0);

            UIUgcBuildOkCancel3D uoc = mTempBuildForOkCancel3D.AddComponent<UIUgcBuildOkCancel3D>();
            uoc.mSelectedGuard = true;
            uoc.mUgcBuilding = mUgcEntity;
        }
    }

    #endregion
}

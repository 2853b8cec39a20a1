/*
 * Shows the ships earned as a helper as a centred row of icons, with ally, friend and total
 * counts. Awake caches the template "item" position and the slot width. OnEnable rebuilds the row
 * from RewardModel's HelperRewardList, or hides the panel when that list is null. Closing the
 * panel clears the list.
 */
using UnityEngine;
using System.Collections.Generic;
using dataconfig;
using pxprotocol;
using static pxprotocol.Server;

namespace PririVia
{
	public class AUIFriendShipReward : AUIHandler
	{
		/// <summary>
		/// Slot spacing: the ship sprite's x scale plus 2.
		/// </summary>
		private float mItemWidthX;
		private string[] mIconArray = {"IconUrchinLargeCommon", "IconUrchinLargeUncommon", "IconUrchinLargeRare", "IconUrchinLargeEpic", "IconUrchinLargeLegendary", "IconUrchinLargeHairloom"};
		private Vector3 mItemStartPos = Vector3.zero;
		/// <summary>
		/// Number of slots the row is centred in; also shown as the total cap.
		/// </summary>
		private const int MAX_ITEM_NUM = 8;

		public AUIFriendShipReward(): base()
		{

		}

		protected override void Awake()
		{
			base.Awake();
			RegisterButtonClick("ButtonClose", OnButtonClose);
			
			GameObject boxItem = GetItem("item");
			if (boxItem != null)
			{
				mItemStartPos = boxItem.transform.localPosition;
			}

			GameObject gridItem = GetItem(boxItem, "Ship", false);
			if (gridItem != null)
			{
				mItemWidthX = gridItem.transform.localScale.x + 2;
			}

			SetItemText("LabelHead", StringManager.Sington().GetString("UI_FRIEND_SHIP_REWARD_HEAD_NAME"));
			SetItemText("LabelAlly", StringManager.Sington().GetString("UI_FRIEND_SHIP_REWARD_ALLY_NAME"));
			SetItemText("LabelFriend", StringManager.Sington().GetString("UI_FRIEND_SHIP_REWARD_FRIEND_NAME"));
			SetItemText("LabelTotal", StringManager.Sington().GetString("UI_FRIEND_SHIP_REWARD_TOTAL_NAME"));
		}

		protected override void OnEnable()
		{
			base.OnEnable();
			if (RewardModel.Sington().HelperRewardList == null)
			{
				Show(false);
				return;
			}
			UpdateItem();
		}

		void UpdateItem()
		{
			GameObject boxItem = GetItem("item");
			if (boxItem == null)
			{
				return;
			}
			Transform parent = boxItem.transform.parent;
			if (parent == null || parent.gameObject == null)
			{
				return;
			}
			// "item" will be the first child of "scroll panel"
			boxItem.transform.parent = null;
			// Detaching the template first keeps DeleteAllChildren from destroying it along with
			// the old clones.
			DeleteAllChildren(parent.gameObject);

			int friendShipNum = 0;
			int rewardCount = RewardModel.Sington().HelperRewardList.Count;
			List<pxprotocol.Ship> shipList = new List<pxprotocol.Ship>();
			for (int i = 0; i < rewardCount; ++i)
			{
				RewardAsHelperInfo.Reward reward = RewardModel.Sington().HelperRewardList[i];
				// Every ship counts toward the total. Only ships from friend helpees count toward
				// friends; the rest are shown as allies.
				shipList.AddRange(reward.treasure_ships);
				if (reward.helpee.type == Helper.HelperType.kFriend)
				{
					friendShipNum += reward.treasure_ships.Count;
				}
			}

			int shipNum = shipList.Count;
			// Centres n slots within eight. With 3 ships and width 50, startX is the start
			// position plus 125, and icons sit at +125, +175 and +225. More than eight ships gives
			// a negative offset.
			float startX = mItemStartPos.x + ((MAX_ITEM_NUM - shipNum) * mItemWidthX) / 2f;
			for (int i = 0; i < shipNum; ++i)
			{
				// Every ship gets the sprite at index 1 of mIconArray.
				int iconIndex = 1;
				if (iconIndex < 0 || iconIndex >= mIconArray.Length)
				{
					continue;
				}

				// The first ship reuses the template. Later ships are clones that copy its local
				// transform.
				GameObject item = boxItem;
				if (i != 0)
				{
					item = Global.Instantiate(boxItem) as GameObject;
					item.transform.parent = parent;
					item.transform.localPosition = boxItem.transform.localPosition;
					item.transform.localRotation = boxItem.transform.localRotation;
					item.transform.localScale = boxItem.transform.localScale;
				}
				else
				{
					item.transform.parent = parent;
				}
				if (item == null)continue;

				Vector3 pos = mItemStartPos;
				pos.x = startX + i * mItemWidthX;
				item.transform.localPosition = pos;

				GameObject gridItem = GetItem(item, "Ship", false);
				if (gridItem != null)
				{
					UISprite icon = gridItem.GetComponent<UISprite>();
					if (icon != null)
					{
						icon.spriteName = mIconArray[iconIndex];
					}
				}
			}
			
			// With no ships the loop never reparents the template, so it is put back here.
			if (boxItem.transform.parent == null)
			{
				boxItem.transform.parent = parent;
			}

			// The caps are fixed at 2 allies, 6 friends and 8 in total.
			SetItemText("LabelAllyNum", (shipNum - friendShipNum) + "/" + 2);
			SetItemText("LabelFriendNum", friendShipNum + "/" + 6);
			SetItemText("LabelTotalNum", shipNum + "/" + MAX_ITEM_NUM);
		}

		void OnButtonClose(GameObject go)
		{
			Show(false);
			// Once the list is cleared, the next OnEnable shows an empty row rather than hiding
			// the panel.
			RewardModel.Sington().HelperRewardList.Clear();
		}
	}
}

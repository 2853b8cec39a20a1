/*
 * Plays a timed sequence of battle story lines from BattleStoryMgr, each shown with localized
 * text, the speaker name and an icon. A single FireTimer calls TimeIncrease, which counts one tick
 * per call and advances through the list. The first line is shown when the frame opens. Either the
 * last line's time running out or the skip button hides the view and calls StoryEnded.
 */
using System.Collections.Generic;
using UnityEngine;
using FireEngine;
using FireGui;

namespace PririVia
{
    class UIBattleStoryHandler : GuiHandler
    {
        public UIBattleStoryHandler()
        {
            mGuiName = FrameDefine.UIBattleStory;
        }

        public override void StartNetData()
        {
            base.StartNetData();
            EndNetData();
        }

        public override void BindListener()
        {
            base.BindListener();
        }

        public override void UnBindListener()
        {
            base.UnBindListener();
        }

        public override void OnOpenFrame()
        {
            base.OnOpenFrame();
            FireButton skipBtn = mFrame.MakeButton("skip_btn");
            skipBtn.RegClickHandler(ClickSkipBtn);

            StoryItems = BattleStoryMgr.Sington().StoryList;
            storyText = UIManager.FindNode(this.mFrame.GameObject.transform, "story_text").GetComponent<UILabel>();
            charNameText = UIManager.FindNode(this.mFrame.GameObject.transform, "story_char_name").GetComponent<UILabel>();
            currentStoryId = -1;
            havePassedTime = 0;
            storyNpcPic = UIManager.FindNode(this.mFrame.GameObject.transform, "npc_icon").GetComponent<UITexture>();

            //第一段剧情马上显示
            BattleStoryItem item = StoryItems[0];
            item.MaintainTime = item.MaintainTime;
            if (storyNpcPic != null)
            {
                // Shifts the icon by the first item's ItemId on x and its NextId on y; with
                // currentStoryId at -1 the index is 0.
                Vector3 v = storyNpcPic.transform.localPosition;
                storyNpcPic.transform.localPosition = new Vector3(v.x + StoryItems[currentStoryId + 1].ItemId, //调一下人物偏移
                                                                    v.y + StoryItems[currentStoryId + 1].NextId, v.z);
            }
            SetText();

        }

        public List<BattleStoryItem> StoryItems;
        public UILabel charNameText;
        public UILabel storyText;
        public UITexture storyNpcPic;
        /// <summary>
        /// Ticks since the current line was shown, reset to 0 whenever the line advances.
        /// </summary>
        private int havePassedTime;
        /// <summary>
        /// Starts at -1; the line shown is always the one at currentStoryId + 1.
        /// </summary>
        private int currentStoryId;
        private FireTimer mTimer;
        /// <summary>
        /// 赋值到UI并且显示这段剧情；
        /// </summary>
        private void SetText()
        {
            //根据当前剧情ID显示相应的剧情，字符串需要本地配置
            string tempContentKey = StoryItems[currentStoryId + 1].Talk;
            string content = StringManager.Sington().GetBattleStoryContent(tempContentKey);
            if (storyText != null)
            {
                storyText.text = content;
            }
            if (charNameText != null)
            {
                charNameText.text = StoryItems[currentStoryId + 1].NpcName;
            }

            string path = FireResMgr.Sington().GetBundleFileFullPathFromAssetId((uint)StoryItems[currentStoryId + 1].NpcIconId);
            UIManager.Instance.SetItemIcon(path, storyNpcPic);

            // The timer is created only on the first call, and later SetText calls leave it
            // running.
            if (mTimer == null)
            {
                mTimer = new FireTimer();
                mTimer.Start(1f, TimeIncrease);
            }
        }
        /// <summary>
        /// 注册了定时器，表示计时；
        /// </summary>
        private void TimeIncrease()
        {
            // Trace with three items: item 0 is shown on open and again after 3 ticks, moving the
            // id to 0. Item 1 appears after item 1's MaintainTime ticks (id becomes 1), and item 2
            // after item 2's (id becomes 2). With the id at the last index, the view closes after
            // another item 2 MaintainTime ticks.
            havePassedTime += 1;
            if (currentStoryId < StoryItems.Count - 1)
            {
                if (currentStoryId < 0)
                {
                    if (havePassedTime >= 3)
                    {
                        SetText();
                        havePassedTime = 0;
                        currentStoryId += 1;
                    }
                }
                else
                {
                    if (havePassedTime >= StoryItems[currentStoryId + 1].MaintainTime) //持续时间和Id之间补齐1，持续时间表下标是从0开始的，Id从1开始
                    {
                        SetText();
                        havePassedTime = 0;
                        currentStoryId += 1;
                    }
                }
            }
            else if (havePassedTime >= StoryItems[StoryItems.Count - 1].MaintainTime)
            {
                havePassedTime = 0;
                // Reuses the skip path so a natural end and a skip clean up the same way.
                ClickSkipBtn();
            }
        }

        //直接跳过
        private void ClickSkipBtn()
        {
            if (mTimer != null)
            {
                // Nulled so a later SetText creates a fresh timer instead of touching the
                // destroyed one.
                mTimer.Destroy();
                mTimer = null;
            }
            UIManager.Instance.HideView(mGuiName, null);
            BattleStoryMgr.Sington().StoryEnded();
        }
    }
}

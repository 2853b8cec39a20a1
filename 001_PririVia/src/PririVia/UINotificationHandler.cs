/*
 * Shows stacked, fading text notices. SetText clones the "raw_text" template at the first of four
 * anchor nodes and adds it with index 0. It then raises every item's index by one and starts a
 * tween for the slot that item now holds. Items past the last slot (three normally, two in battle)
 * are hidden. TimeIncrease ages each item by one per call and destroys those past their lifetime.
 * Sington exposes the last opened instance only while its frame resource is loaded.
 */
using UnityEngine;
using System.Collections.Generic;
using FireEngine;
using FireGui;
namespace PririVia
{
    class UINotificationHandler : GuiHandler
    {
        GameObject rawObject;
        /// <summary>
        /// These are the visible slot counts; MaxItemNumber picks one by game status, and SetText
        /// compares against them to choose the layout.
        /// </summary>
        int NumberInBattle = 2;
        int NumberInNormal = 3;
        List<NotifyItem> notifyItemList = new List<NotifyItem>();
        /// <summary>
        /// Holds the anchors stable_node_1 to stable_node_4, filled in OnOpenFrame. SetText reads
        /// all four, so they must exist before the first notice.
        /// </summary>
        Transform[] staticNode = new Transform[4];
        class NotifyItem
        {
            public GameObject relatedObj;
            public float maintainTime;
            public float passedTime;
            public int index;
            public TweenPosition position;
            public TweenAlpha alpha;
            public float fadeTime;
            public float moveTime;
            public NotifyItem(int i,GameObject go)
            {
                relatedObj = go;
                passedTime = 0;
                fadeTime = FireSysConf.NOTI_FADEOUT_TIME;
                moveTime = FireSysConf.NOTI_MOVETIME;
                // The lifetime is counted in TimeIncrease calls. With moveTime 0.5 and fadeTime 1
                // it is 2.5, so the item is deleted on the third call, when passedTime reaches 3.
                maintainTime = moveTime * 3 + fadeTime;
                index = i;
            }

            public void MoveFrom1To4(Vector3 pos1, Vector3 pos4)
            {
                // Both branches below overwrite this value: the move lasts two intervals in battle
                // and three otherwise.
                float moveTime = this.moveTime * 2;
                if (Game.Sington().GameStatus == GameStatus.BATTLE_BEGIN)
                {
                     moveTime =this.moveTime * 2;
                }
                else
                {
                    moveTime = this.moveTime * 3;
                }
                // The fade starts one interval before the move ends: with moveTime 0.5 outside
                // battle, the move lasts 1.5 and the fade waits 1.0.
                FadeOut(pos1, pos4, moveTime - this.moveTime);
                position = relatedObj.AddComponent<TweenPosition>();
                position.from = pos1;
                position.to = pos4;
                position.delay = 0;
                position.duration = moveTime;
                position.enabled = true;
                position.Play(true);
            }

            public void MoveFrom2To4(Vector3 pos2, Vector3 pos3, Vector3 pos4)
            {
                // Acts only while the item sits below slot 2; an item already at or above it keeps
                // its current tween.
                if (relatedObj.transform.localPosition.y < pos2.y)
                {
                    if (position != null)
                    { 
                        // The old tween is destroyed before a new one is added, so two
                        // TweenPosition components never drive the same transform.
                        GameObject.Destroy(position);
                    }
                    if (Game.Sington().GameStatus == GameStatus.BATTLE_BEGIN)
                    {
                        FadeOut(pos2, pos4, 0);
                    }
                    else
                    {
                        FadeOut(pos2, pos4, moveTime);
                    }
                    position = relatedObj.AddComponent<TweenPosition>();
                    position.from = pos2;
                    position.to = pos4;
                    position.delay = 0;
                    if (Game.Sington().GameStatus == GameStatus.BATTLE_BEGIN)
                    {
                        position.duration = moveTime;
                    }
                    else
                    {
                        position.duration = moveTime * 2;
                    }
                    position.Play(true);
                }
            }
            public void Move3To4(Vector3 pos3,Vector3 pos4)
            {
                if (position != null)
                {
                    GameObject.Destroy(position);
                }

                position = relatedObj.AddComponent<TweenPosition>();
                position.from = pos3;
                position.to =  pos4;
                position.delay = 0;
                position.duration = moveTime;
                position.Play(true);
                // There is no delay here, so an item leaving slot 3 starts fading at once.
                FadeOut(pos3, pos4, 0);
            }

            public void FadeOut(Vector3 pos3 ,Vector3 pos4,float delay)
            {
                // Snaps the object to the first point passed, which is the same point the
                // following position tween starts from.
                relatedObj.transform.localPosition = pos3;
                if (alpha != null)
                {
                    // A fade already under way is left running rather than restarted, though the
                    // position snap above still applies.
                    if (alpha.value < 0.99f)
                        return;
                    GameObject.Destroy(alpha);
                }
                alpha = relatedObj.AddComponent<TweenAlpha>();
                alpha.delay = delay;
                alpha.from = 1;
                alpha.to = 0;
                alpha.duration = fadeTime;
                alpha.Play(true);
            }
        }
        public UINotificationHandler()
        {
            mGuiName = FrameDefine.UINotification;
        }
        static UINotificationHandler mSington = null;
        public static UINotificationHandler Sington()
        {
            // Returns null while the frame's resource isn't loaded, and also before any
            // OnOpenFrame has run.
            if (mSington != null && mSington.Frame.ResStatus != ResStatus.OK)
            {
                return null;
            }
            return mSington;
        }

        public int MaxItemNumber()
        {
            if (Game.Sington().GameStatus == GameStatus.BATTLE_BEGIN)
            {
                return NumberInBattle;
            }
            return NumberInNormal;
        }

        #region Init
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
            // Each opening replaces the instance that Sington returns.
            mSington = this;
            base.OnOpenFrame();
            rawObject = UIManager.FindNode(mFrame.GameObject.transform, "raw_text").gameObject;
            for (int i = 0; i < staticNode.Length; i++)
            {
                // i runs from 0, so the names are stable_node_1 to stable_node_4.
                staticNode[i] = UIManager.FindNode(mFrame.GameObject.transform, string.Format("stable_node_{0}", i + 1));
            }
        }
        #endregion

        public void SetText(string msg)
        {
            GameObject newNoti = Global.Instantiate(rawObject) as GameObject;
            // Setting transform.parent keeps the world scale, so the local scale is reset to one
            // right after positioning.
            newNoti.transform.parent = staticNode[0].transform.parent;
            newNoti.transform.localPosition = staticNode[0].transform.localPosition;
            newNoti.transform.localScale = Vector3.one;
            UILabel newLabel = newNoti.GetComponent<UILabel>();
            newLabel.text = msg;
            newLabel.MakePixelPerfect();

            // Starts at index 0 because the loop below raises every index, the new one included,
            // to 1.
            NotifyItem item = new NotifyItem(0, newNoti);
            notifyItemList.Add(item);

            // For example, in normal mode, items at 1, 2 and 3 move to 2, 3 and 4. The new item
            // plays the slot-1 move. The item at 4 is hidden but stays in the list until
            // TimeIncrease deletes it.
            for (int i = 0; i < notifyItemList.Count; i++)
            {
                NotifyItem ni = notifyItemList[i];
                ni.index++;
                if (MaxItemNumber() == NumberInNormal)
                {
                    if (ni.index == 1)
                    {
                        ni.MoveFrom1To4(staticNode[0].transform.localPosition, staticNode[3].transform.localPosition);
                    }
                    else if (ni.index == 2)
                    {
                        ni.MoveFrom2To4(staticNode[1].transform.localPosition, staticNode[2].transform.localPosition, staticNode[3].transform.localPosition);
                    }
                    else if (ni.index == 3)
                    {
                        ni.Move3To4(staticNode[2].transform.localPosition, staticNode[3].transform.localPosition);
                    }
                    else if (ni.index > 3)
                    {
                        InactiveItem(ni);
                    }
                }
                else if (MaxItemNumber() == NumberInBattle)
                {
                    if (ni.index == 1)
                    {
                        ni.MoveFrom1To4(staticNode[0].transform.localPosition, staticNode[2].transform.localPosition);
                    }
                    else if (ni.index == 2)
                    {
                        // In battle the path ends at the third anchor, so slot 2 runs straight to
                        // it.
                        ni.MoveFrom2To4(staticNode[1].transform.localPosition, staticNode[2].transform.localPosition, staticNode[2].transform.localPosition);
                    }
                    else if (ni.index > 2)
                    {
                        InactiveItem(ni);
                    }

                }
            }
            
        }

        public void TimeIncrease()
        {
            // Walks backwards so that a removal by DeleteItem does not skip the next item.
            for (int i = notifyItemList.Count - 1; i >= 0; i--)
            {
                NotifyItem ni = notifyItemList[i];
                ni.passedTime++;
                if (ni.passedTime > ni.maintainTime)
                {
                    DeleteItem(ni);
                }
            }
        }

        void InactiveItem(NotifyItem item)
        {
            if (item.relatedObj != null)
            {
                // The item is only hidden; its object and list entry remain until DeleteItem.
                item.relatedObj.SetActive(false);
            }
        }
        void DeleteItem(NotifyItem item)
        {
            if (item.relatedObj != null)
            {
                // DestroyImmediate removes the object within this call, before the list entry is
                // removed.
                GameObject.DestroyImmediate(item.relatedObj);
            }
            notifyItemList.Remove(item);
        }
    }
}

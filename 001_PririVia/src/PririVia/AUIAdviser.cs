/*
 * Polls the adviser queue in AchievementModel and shows one message at a time in a tweened label.
 * Update watches the label's scale and position tweens, and when they stop it reveals the text or,
 * after a reverse tween, deactivates the label. A countdown in mMsgDuration paces the queue. When
 * it runs out, the next message is picked, shown for its duration in seconds and removed from the
 * queue; an empty queue tweens the label away.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using FireEngine;
using FireGui;
using pxprotocol;


using pxtemplate;

namespace PririVia
{
	/// <summary>
	/// Attached to an NGUI panel; shows the queued adviser messages on screen one after another.
	/// </summary>
    public class AUIAdviser : AUIHandler
    {
        /// <summary>
        /// Seconds left before the next queue check; set to 0.5 between checks while idle, and to
        /// five when the content is dragged.
        /// </summary>
        private float mMsgDuration;
        /// <summary>
        /// Set when the label is tweened out, so that it is deactivated once the reverse tween
        /// ends.
        /// </summary>
        private bool mWaitToHideText;
        /// <summary>
        /// Tween state from the previous frame, used to detect the frame on which tweens stop.
        /// </summary>
        private bool mTweenPlaying;

        protected override void Awake()
        {
            base.Awake();
            RegisterButtonClick("button", OnButton);
            RegisterButtonClick("draggable_contents", OnDraggableContents);
            ShowItem("Text", false);
            ShowItem("button", false);
        }

        private void OnDraggableContents(GameObject go)
		{
			mMsgDuration = 5.0f;
		}

		protected override void OnEnable()
		{
			base.OnEnable();
			
			PlayAnimation("UIAdviser_OnLoad");
		}
		
		protected override void OnDisable()
		{
			base.OnDisable();
			
			// Zeroing the timer makes the first Update after re-enabling check the queue at once.
			mMsgDuration = 0.0f;
		}
		
		protected override void Update()
		{
			base.Update();

            if (!this.gameObject.activeInHierarchy)
            {
                return;
            }
			
			GameObject goLabel = GetItem("Text");
            if (goLabel == null)
            {
                return;
            }

		    #region Tween
            bool bTweenPlaying = false;
		    if (goLabel.activeInHierarchy)
		    {
		        TweenScale tScale = goLabel.GetComponent<TweenScale>();
		        if (tScale != null && tScale.enabled)
		        {
                    bTweenPlaying = true;		            
		        }

                if (!bTweenPlaying)
		        {
		            TweenPosition tPosition = goLabel.GetComponent<TweenPosition>();
		            if (tPosition != null && tPosition.enabled)
		            {
		                bTweenPlaying = true;		                
		            }
		        }
		    }

		    // Runs only on the frame the tweens go from playing to stopped. A finished reverse
		    // tween deactivates the label, and in both cases the message text is revealed and
		    // scrolled back to the top.
		    if (mTweenPlaying != bTweenPlaying && !bTweenPlaying)
		    {
                if (mWaitToHideText)
                {
                    goLabel.SetActive(false);
                    mWaitToHideText = false;
                }
                
		        ShowItem("label_message", true);

		        UIScrollView scrollView = this.GetComponent<UIScrollView>("label_panel");
		        if (scrollView != null)
		        {
		            scrollView.contentPivot = UIWidget.Pivot.Top;
		            scrollView.ResetPosition();
		        }
		    }

            mTweenPlaying = bTweenPlaying;
		    #endregion
            
			mMsgDuration -= Time.deltaTime;
			if (mMsgDuration > 0.0f)
			{
				return;
			}

            // Polls again in half a second unless a message below sets its own duration.
            mMsgDuration = 0.5f;

			List<GuideMessageEx> adviserMessageList = AchievementModel.Sington().mAdviserMessageList;
			bool bCanShowMessage = adviserMessageList != null && adviserMessageList.Count > 0;

            bool bTextIsShowing = goLabel.activeInHierarchy;
            
			if (bCanShowMessage)
			{
				if (!bTextIsShowing)
				{
					goLabel.SetActive(true);
				}

				#region Choose the 'next' advice
				//The lowest priority value goes first; on equal priority the higher id wins.
				int idxFirstToShow = 0;
				// For example, entries with priority and id (2,5), (1,3) and (1,7) select index 2.
				for (int idx = 1; idx < adviserMessageList.Count; idx++)
				{
					if (adviserMessageList[idx].priority < adviserMessageList[idxFirstToShow].priority)
					{
						idxFirstToShow = idx;
					}
					else if (adviserMessageList[idx].priority == adviserMessageList[idxFirstToShow].priority
						&& adviserMessageList[idx].id > adviserMessageList[idxFirstToShow].id)
					{
						idxFirstToShow = idx;
					}
				}

				mMsgDuration = adviserMessageList[idxFirstToShow].duration; //duration

				string strGuide = GetAdviserText(adviserMessageList[idxFirstToShow]);
				SetItemText("label_message", strGuide);
				// The shown message is removed from the model's list, so each message appears only
				// once.
				AchievementModel.Sington().mAdviserMessageList.RemoveAt(idxFirstToShow);

				StartTween(goLabel, true);
				#endregion
			}
			else
			{
				if (bTextIsShowing)
				{
                    mWaitToHideText = true;
                    StartTween(goLabel, false);
				}
			}

			ShowItem("button", bCanShowMessage);
		}

        /// <summary>
        /// Hides the text while tweening; a forward tween restarts from its beginning, and a
        /// reverse tween plays back from its current state.
        /// </summary>
        private void StartTween(GameObject go, bool forward)
        {
            ShowItem("label_message", false);
			
            TweenScale tScale = go.GetComponent<TweenScale>();
            if(tScale != null)
            {
                if (forward)
                {
                    tScale.ResetToBeginning();
                }
                tScale.Play(forward);
            }
			
            TweenPosition tPosition = go.GetComponent<TweenPosition>();
            if (tPosition != null)
            {
                if (forward)
                {
                    tPosition.ResetToBeginning();
                }
                tPosition.Play(forward);
            }
        }

        /// <summary>
        /// Looks up the text by message id and fills the &lt;event_name&gt; and &lt;wisp_name&gt;
        /// placeholders only when the related id is nonzero; a null message or missing text gives
        /// an empty string.
        /// </summary>
        private string GetAdviserText(GuideMessageEx msg)
        {
            if (msg == null)
            {
                return string.Empty;
            }

		    string strText = StringManager.Sington().GetString("ADVISER_" + msg.id + "_TEXT");
            
			if (strText == null || strText.Length <= 0)
			{
				return string.Empty;
			}
					
			if(msg.event_id != 0)
            {
                string strEvent = StringManager.Sington().GetString("EVENTS_" + msg.event_id + "_NAME");
				strText = strText.Replace("<event_name>", strEvent);
            }
			
			if(msg.wisp_id != 0)
            {
                string strWisp = StringManager.Sington().GetString("WISP_" + msg.wisp_id + "_NAME");
				strText = strText.Replace("<wisp_name>", strWisp);
            }
            
            return strText;
		}
		
		private void OnButton(GameObject go)
		{
		}
	}
}

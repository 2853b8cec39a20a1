/*
 * Holds the current event list and one Battle.EventType value on a shared instance; Refresh and
 * RefreshEventBattleInfo fill them, and Clear resets both.
 */
namespace PririVia
{
    using pxprotocol;
    using System.Collections.Generic;

    internal class EventInfoModel
    {
        private Battle.EventType mEventInfo;
        private List<Event> mEventsList = new List<Event>();

        public EventInfoModel()
        {
        }

        public void Clear()
        {
            this.mEventInfo = null;
            this.mEventsList.Clear();
        }

        public Battle.EventType GetEventBattleInfo()
        {
            return this.mEventInfo;
        }

        /// <summary>
        /// A null list keeps the stored events. Otherwise the entries are copied in, so later
        /// changes to the caller's list do not reach this one.
        /// </summary>
        public void Refresh(List<Event> eventList)
        {
            if (eventList != null)
            {
                this.mEventsList.Clear();
                foreach (Event event2 in eventList)
                {
                    this.mEventsList.Add(event2);
                }
            }
        }

        public void RefreshEventBattleInfo(Battle.EventType info)
        {
            this.mEventInfo = info;
        }

        private static EventInfoModel mModel = null;
        public static EventInfoModel Sington()
        {
            if (mModel == null)
            {
                mModel = new EventInfoModel();
            }
            return mModel;
        }

        /// <summary>
        /// Returns the internal list itself, so edits made through it change the model.
        /// </summary>
        public List<Event> EventsList
        {
            get
            {
                return this.mEventsList;
            }
        }
    }
}

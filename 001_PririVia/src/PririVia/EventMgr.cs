/*
 * Queues logic events and delivers them on a later Update. Handlers are kept per EventDef. Pushed
 * events go into one of two buffers; Update swaps buffers and dispatches the previous one, so
 * events pushed during dispatch wait for the next Update. Unregistration is also deferred to the
 * start of Update, so handlers can unregister while an event is being dispatched without the list
 * changing under the loop.
 */
using System.Collections.Generic;
namespace PririVia
{
    internal class EventMgr : EventHandler
    {
        Dictionary<EventDef, List<EventHandler>> mHandlerDic;
        /// <summary>
        /// Two buffers. mParamIndex selects the one that currently receives pushes.
        /// </summary>
        EventParamList[] mParams;
        int mParamIndex;
        /// <summary>
        /// Parallel lists: entry i of each forms one pending unregistration.
        /// </summary>
        List<EventDef> mEventDefList;
        List<EventHandler> mHandlerList;
        public EventMgr()
        {
            if (mHandlerDic == null)
            {
                mHandlerDic = new Dictionary<EventDef, List<EventHandler>>();
            }

            if (mParams == null)
            {
                mParams = new EventParamList[2];
                mParams[0] = new EventParamList();
                mParams[1] = new EventParamList();
            }
            if (mEventDefList == null)
            {
                mEventDefList = new List<EventDef>();
            }

            if (mHandlerList == null)
            {
                mHandlerList = new List<EventHandler>();
            }
        }

        static EventMgr mEventMgr = null;

        public static EventMgr Sington()
        {
            if (mEventMgr == null)
            {
                mEventMgr = new EventMgr();
            }
            return mEventMgr;
        }

        public void RegisterEventHandler(EventDef ed, EventHandler handler)
        {
            List<EventHandler> list;
            if (mHandlerDic.TryGetValue(ed, out list))
            {
                // A handler already in the list is added again only while it is pending removal,
                // for any event. Example: unregistering then re-registering h for A in the same
                // frame leaves two copies, and the next Update removes one, so h stays registered.
                if (!list.Contains(handler) || mHandlerList.Contains(handler))
                {
                    list.Add(handler);
                }
            }
            else
            {
                list = new List<EventHandler>();
                list.Add(handler);
                mHandlerDic.Add(ed, list);
            }
        }

        /// <summary>
        /// Only records the request. The handler keeps receiving events until the next Update
        /// removes it.
        /// </summary>
        public void UnRegisterEventHandler(EventDef ed, EventHandler handler)
        {
            if (ed == EventDef.NONE || handler == null)
            {
                return;
            }
            mEventDefList.Add(ed);
            mHandlerList.Add(handler);
        }

        /// <summary>
        /// Removes only the first matching occurrence per request. Requests for events or handlers
        /// that are not registered are ignored.
        /// </summary>
        private void RealUnRegisterEventHandler()
        {
            if (mEventDefList.Count <= 0 && mHandlerList.Count <= 0)
            {
                return;
            }

            List<EventHandler> list = null;
            for (int i = 0; i < mEventDefList.Count; ++i)
            {
                if (mHandlerDic.TryGetValue(mEventDefList[i], out list))
                {
                    for (int j = 0; j < list.Count; ++j)
                    {
                        if (list[j] == mHandlerList[i])
                        {
                            list.RemoveAt(j);
                            break;
                        }
                    }
                }
            }
            mEventDefList.Clear();
            mHandlerList.Clear();
        }

        public void FireEvent(EventDef ed, object param1 = null, object param2 = null, int paramInt1 = 0,
            int paramInt2 = 0)
        {
            LogicEvent le = new LogicEvent();
            le.Event = ed;
            le.ObjectParam0 = param1;
            le.ObjectParam1 = param2;
            le.IntParam0 = paramInt1;
            le.IntParam1 = paramInt2;

            PushEvent(le);
        }

        public void PushEvent(EventDef ed)
        {
            LogicEvent le = new LogicEvent();
            le.Event = ed;
            PushEvent(le);
        }
        /// <summary>
        /// An event with no handler list at push time is dropped. The queued entry holds the live
        /// list, so handlers added or removed before dispatch are taken into account.
        /// </summary>
        public void PushEvent(LogicEvent le)
        {
            EventDef ed = le.Event;

            List<EventHandler> list = null;
            if (!mHandlerDic.TryGetValue(ed, out list))
            {
                return;
            }

            EventParam ep = new EventParam();
            ep.mLH = list;
            ep.mLE = le;
            mParams[mParamIndex].mParams.Add(ep);
        }

        public void Update()
        {
            RealUnRegisterEventHandler();
            EventParamList editParamList = mParams[mParamIndex];
            // Swapped before dispatch, so pushes made by handlers go into the other buffer.
            mParamIndex = (mParamIndex + 1) % 2;

            EventParam ep = null;
            EventHandler eh = null;

            if (editParamList.mParams.Count < 1)
            {
                return;
            }

            for (int i = 0, max = editParamList.mParams.Count; i < max; ++i)
            {
                ep = editParamList.mParams[i];
                // The count is read once, so a handler added to this list during dispatch does not
                // get the current event.
                for (int j = 0, listMax = ep.mLH.Count; j < listMax; ++j)
                {
                    eh = ep.mLH[j];
                    try
                    {
                        if (eh != null)
                        {
                            eh.HandleEvent(ep.mLE.Event, ep.mLE);
                        }
                    }
                    catch (System.Exception e)
                    {
                        // A failing handler is logged; the other handlers still get the event
                        // and the drained list is cleared.
                        UnityEngine.Debug.LogError(e.ToString());
                    }
                }
            }
            editParamList.mParams.Clear();
        }

        class EventParamList
        {
            public List<EventParam> mParams = new List<EventParam>();
        }

        class EventParam
        {
            public LogicEvent mLE;
            public List<EventHandler> mLH;
        }
    }
}

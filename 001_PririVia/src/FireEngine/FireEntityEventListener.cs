/*
 * Lets code subscribe callbacks to named entity messages. OnMessage looks up the message name and
 * calls every handler registered for it, in registration order, passing the message data.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace FireEngine
{
    public class FireEntityEventListener : FireComponent
    {
        public delegate void VoidDelegate(System.Object data);

        Dictionary<string, List<VoidDelegate>> mHandlerDic = new Dictionary<string, List<VoidDelegate>>();
        public void RegisterHandler(string eventName, VoidDelegate func)
        {
            List<VoidDelegate> curList;
            if(!mHandlerDic.TryGetValue(eventName, out curList))
            {
                curList = new List<VoidDelegate>();
                mHandlerDic.Add(eventName, curList);
            }
            // Duplicates are kept, so a handler registered twice runs twice. There is no way to
            // unregister here.
            curList.Add(func);
        }

        
        public override void OnMessage(string func, object data)
        {
            base.OnMessage(func, data);

            List<VoidDelegate> delList;
            if(mHandlerDic.TryGetValue(func, out delList))
            {
                foreach (VoidDelegate del in delList)
                {
                    del(data);
                }
            }
        }
    }
}

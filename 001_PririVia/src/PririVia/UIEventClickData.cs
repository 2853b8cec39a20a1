/*
 * Wraps a single EventData reference behind a plain read-write property with no checks.
 */
using UnityEngine;

namespace PririVia
{
    public class UIEventClickData
    {
        private EventData _eventData = null;
        public EventData EventData
        {
            get { return _eventData; }
            set { _eventData = value; }
        }
    }
    
}

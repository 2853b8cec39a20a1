/*
 * Merges a server guide message with its local template into one adviser message. InitData takes
 * id, event_id, wisp_id, level and stage_id from the protocol object, and duration, name, priority
 * and type from the template. AUIAdviser uses priority and id to order messages, duration as
 * display seconds, and event_id and wisp_id to fill text placeholders.
 */
namespace PririVia
{
    public class GuideMessageEx : object
    {
        public GuideMessageEx() : base() { }

#region Remote

        public uint id
        {
            get;
            set;
        }

        public uint type
        {
            get;
            set;
        }

        public uint priority
        {
            get;
            set;
        }

        public uint name
        {
            get;
            set;
        }

        public uint duration
        {
            get;
            set;
        }

        public uint event_id
        {
            get;
            set;
        }

        public uint wisp_id
        {
            get;
            set;
        }

        public uint level
        {
            get;
            set;
        }
        
        public uint stage_id
        {
            get;
            set;
        }

        /// <summary>
        /// Both arguments are dereferenced, so neither may be null; calling it again overwrites
        /// every field.
        /// </summary>
        public void InitData(pxprotocol.GuideMessage remotePartial, pxtemplate.GuideMessageTemplate localPartial)
        {
            id = remotePartial.id;
            event_id = remotePartial.event_id;
            wisp_id = remotePartial.wisp_id;
            level = remotePartial.level;
            stage_id = remotePartial.stage_id;

            duration = localPartial.duration;
            name = localPartial.name;
            priority = localPartial.priority;
            type = localPartial.type;
        }
#endregion
    }
}

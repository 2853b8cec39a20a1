/*
 * Plain holder for one stage result: id, used time, star rate and update time, each kept in a
 * private field behind a get/set property with no checks on the values set.
 */
using pxprotocol;
using pxtemplate;

namespace PririVia
{
    public class StageResult
    {
        uint _id;
        uint _used_time;
        uint _star_rate;
        uint _update_time;
        public StageResult()
        {

        }
        public uint ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public uint UsedTime
        {
            get { return _used_time; }
            set { _used_time = value; }
        }

        public uint StarRate
        {
            get { return _star_rate; }
            set { _star_rate = value; }
        }

        public uint UpdateTime
        {
            get { return _update_time; }
            set { _update_time = value; }
        }
        public void InitData()
        {

        }
    }
}

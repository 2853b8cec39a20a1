/*
 * Holds one stage area's ID, name and description plus its StageAreaRec stage records, each behind
 * a plain get/set property.
 */
using pxprotocol;
using pxtemplate;
using System.Collections.Generic;

namespace PririVia
{
    public class StageArea
    {
        uint _id;
        string _name;
        string _desc;
        List<StageAreaRec> stateAreaRecList = new List<StageAreaRec>();   // 关卡
        public StageArea()
        {

        }
        public uint ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Desc
        {
            get { return _desc; }
            set { _desc = value; }
        }

        /// <summary>
        /// Returns the live list itself, so adding to it changes this area; the setter takes the
        /// caller's list in place without copying.
        /// </summary>
        public List<StageAreaRec> StateResultLis
        {
            get { return stateAreaRecList; }
            set { stateAreaRecList = value; }
        }
    }
}

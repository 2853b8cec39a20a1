/*
 * Pairs a model component flag with the name of the part equipped in that slot, so
 * FireEquipComponent can remember and replay equipment.
 */
using UnityEngine;

namespace FireEngine
{
    public class FireEntityEquipInfo
    {
        private FireModelDef.ComponentFlag mFlag;
        private string mName;

        public FireModelDef.ComponentFlag Flag
        {
            set { mFlag = value; }
            get { return mFlag; }
        }

        public string Name
        {
            set { mName = value; }
            get { return mName; }
        }
    }
}

/*
 * Holds the data for one campaign's stage map page: the campaign id, the stage records to draw, a
 * table of 40 node positions and a list of links between nodes. InitData stores the campaign id,
 * clears the area and record lists, copies every record of every area in mStageAreaList into
 * stateAreaRecList, sorts it by stage id and then appends the page layout. UIMapItem reads these
 * public lists directly: positions are looked up by a record's Index minus one, and each link
 * joins two Index values.
 */
using pxprotocol;
using pxtemplate;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace PririVia
{
    public class StagePage
    {
        public uint mCampaignId;                                // 当前活动ID
        public string mCampaignName;                            // 当前活动名称
        /// <summary>
        /// One local position per map node; entry i belongs to the stage whose Index is i + 1, and
        /// every z is -1.
        /// </summary>
        public List<Vector3> mStagePosList = new List<Vector3>();
        /// <summary>
        /// mFromObjectList and mToObjectList are parallel: entry i of each gives the two Index
        /// values joined by link i, so the two lists must always have the same length.
        /// </summary>
        public List<int> mFromObjectList = new List<int>();
        public List<int> mToObjectList = new List<int>();
        public List<StageArea> mStageAreaList = new List<StageArea>();   // 当前活动中的关卡的网络记录
        /// <summary>
        /// Id-sorted records that UIMapItem draws; each record's Index picks its node name, its
        /// position and the links it takes part in.
        /// </summary>
        public List<StageAreaRec> stateAreaRecList = new List<StageAreaRec>();   // 当前活动中的关卡的网络记录
        public StagePage()
        {

        }
        /// <summary>
        /// Of stageList only campaign_id is read here; the records are taken from the StageArea
        /// entries held in mStageAreaList.
        /// </summary>
        public void InitData(pxprotocol.StageList stageList)
        {
            mCampaignId = stageList.campaign_id;

            mStageAreaList.Clear();
            stateAreaRecList.Clear();

            foreach (StageArea element in mStageAreaList)
            {
                foreach (StageAreaRec element1 in element.StateResultLis)
                {
                    stateAreaRecList.Add(element1);
                }
            }

            //排序
            stateAreaRecList.Sort(StageAreaSort);

            // InitPage01Info appends to the position and link lists without clearing them first.
            InitPage01Info();
        }
        /// <summary>
        /// Orders records by ascending ID. The uint difference wraps and the cast turns it back
        /// into a signed value: for IDs 3 and 5, 3 - 5 wraps to 4294967294, which casts to -2, so 3
        /// sorts first.
        /// </summary>
        int StageAreaSort(StageAreaRec lInfo, StageAreaRec rInfo)
        {
            return (int)(lInfo.ID - rInfo.ID);
        }
        /// <summary>
        /// Fills the layout for a page of 40 nodes: first the positions in Index order, then the
        /// links as from/to pairs.
        /// </summary>
        private void InitPage01Info()
        {
            //page01 test
            mStagePosList.Add(new Vector3(-306.17f, 87.18f, -1));
            mStagePosList.Add(new Vector3(-264.27f, -42.30f, -1));
            mStagePosList.Add(new Vector3(-198.40f, -155.30f, -1));

            mStagePosList.Add(new Vector3(-77.60f, -174.60f, -1));
            mStagePosList.Add(new Vector3(-49.40f, -41.60f, -1));
            mStagePosList.Add(new Vector3(21.90f, 76.20f, -1));

            mStagePosList.Add(new Vector3(139.40f, 166.50f, -1));
            mStagePosList.Add(new Vector3(286.80f, 155.80f, -1));
            mStagePosList.Add(new Vector3(411.60f, 60.00f, -1));

            mStagePosList.Add(new Vector3(79.30f, -99.90f, -1));
            mStagePosList.Add(new Vector3(216.30f, -131.70f, -1));
            mStagePosList.Add(new Vector3(353.70f, -75.20f, -1));

            mStagePosList.Add(new Vector3(491.90f, 170.10f, -1));
            mStagePosList.Add(new Vector3(635.00f, 184.50f, -1));
            mStagePosList.Add(new Vector3(753.40f, 176.30f, -1));

            mStagePosList.Add(new Vector3(874.60f, 109.30f, -1));
            mStagePosList.Add(new Vector3(773.40f, 17.60f, -1));
            mStagePosList.Add(new Vector3(719.40f, -119.30f, -1));

            mStagePosList.Add(new Vector3(856.30f, -166.40f, -1));
            mStagePosList.Add(new Vector3(989.90f, -163.30f, -1));
            mStagePosList.Add(new Vector3(1003.80f, -45.80f, -1));

            mStagePosList.Add(new Vector3(1071.40f, 108.80f, -1));
            mStagePosList.Add(new Vector3(1210.70f, 39.20f, -1));
            mStagePosList.Add(new Vector3(1238.00f, -107.40f, -1));

            mStagePosList.Add(new Vector3(1382.00f, -161.70f, -1));
            mStagePosList.Add(new Vector3(1358.80f, 17.50f, -1));
            mStagePosList.Add(new Vector3(1435.70f, 168.90f, -1));


            mStagePosList.Add(new Vector3(1590.10f, 156.20f, -1));
            mStagePosList.Add(new Vector3(1620.00f, 30.90f, -1));
            mStagePosList.Add(new Vector3(1593.00f, -107.30f, -1));

            mStagePosList.Add(new Vector3(1765.00f, -93.10f, -1));
            mStagePosList.Add(new Vector3(1934.20f, -48.00f, -1));
            mStagePosList.Add(new Vector3(2107.20f, 42.90f, -1));

            mStagePosList.Add(new Vector3(1873.80f, 112.10f, -1));
            mStagePosList.Add(new Vector3(2004.50f, 219.00f, -1));
            mStagePosList.Add(new Vector3(2223.30f, 199.30f, -1));

            mStagePosList.Add(new Vector3(2362.10f, 87.18750f, -1));
            mStagePosList.Add(new Vector3(2278.80f, -70.20f, -1));
            mStagePosList.Add(new Vector3(2107.70f, -115.90f, -1));

            mStagePosList.Add(new Vector3(1918.10f, -171.90f, -1));

            // Links mostly run n to n+1, but node 5 branches to both 6 and 10, the 10-11-12 branch
            // rejoins at 9, and 9 continues to 13 rather than 10.
            mFromObjectList.Add(1);
            mToObjectList.Add(2);

            mFromObjectList.Add(2);
            mToObjectList.Add(3);

            mFromObjectList.Add(3);
            mToObjectList.Add(4);

            mFromObjectList.Add(4);
            mToObjectList.Add(5);

            mFromObjectList.Add(5);
            mToObjectList.Add(6);

            mFromObjectList.Add(5);
            mToObjectList.Add(10);

            mFromObjectList.Add(6);
            mToObjectList.Add(7);

            mFromObjectList.Add(7);
            mToObjectList.Add(8);

            mFromObjectList.Add(8);
            mToObjectList.Add(9);

            mFromObjectList.Add(9);
            mToObjectList.Add(13);

            mFromObjectList.Add(10);
            mToObjectList.Add(11);

            mFromObjectList.Add(11);
            mToObjectList.Add(12);

            mFromObjectList.Add(12);
            mToObjectList.Add(9);

            mFromObjectList.Add(13);
            mToObjectList.Add(14);

            mFromObjectList.Add(14);
            mToObjectList.Add(15);


            mFromObjectList.Add(15);
            mToObjectList.Add(16);

            mFromObjectList.Add(16);
            mToObjectList.Add(17);

            mFromObjectList.Add(17);
            mToObjectList.Add(18);

            mFromObjectList.Add(18);
            mToObjectList.Add(19);

            mFromObjectList.Add(19);
            mToObjectList.Add(20);

            mFromObjectList.Add(20);
            mToObjectList.Add(21);


            mFromObjectList.Add(21);
            mToObjectList.Add(22);

            mFromObjectList.Add(22);
            mToObjectList.Add(23);

            mFromObjectList.Add(23);
            mToObjectList.Add(24);

            mFromObjectList.Add(24);
            mToObjectList.Add(25);

            mFromObjectList.Add(25);
            mToObjectList.Add(26);

            mFromObjectList.Add(26);
            mToObjectList.Add(27);


            mFromObjectList.Add(27);
            mToObjectList.Add(28);

            mFromObjectList.Add(28);
            mToObjectList.Add(29);

            mFromObjectList.Add(29);
            mToObjectList.Add(30);

            mFromObjectList.Add(30);
            mToObjectList.Add(31);

            mFromObjectList.Add(31);
            mToObjectList.Add(32);

            mFromObjectList.Add(32);
            mToObjectList.Add(33);


            mFromObjectList.Add(33);
            mToObjectList.Add(34);

            mFromObjectList.Add(34);
            mToObjectList.Add(35);

            mFromObjectList.Add(35);
            mToObjectList.Add(36);

            mFromObjectList.Add(36);
            mToObjectList.Add(37);

            mFromObjectList.Add(37);
            mToObjectList.Add(38);

            mFromObjectList.Add(38);
            mToObjectList.Add(39);

            // The last link ends at 40, the highest Index that has a position in the table above.
            mFromObjectList.Add(39);
            mToObjectList.Add(40);
        }
    }
}

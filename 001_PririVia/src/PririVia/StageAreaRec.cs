/*
 * Builds one stage's record from a server Stage message plus the stage templates looked up by its
 * id, for display on a stage map. InitData copies star rate and used time, takes stamina, level,
 * category, object type and rewards from the templates, and decides whether the stage is open
 * using the highest starred stage id shared through StageAreaInfo.mOpenStageMaxId. It also turns
 * the id into a map Index from 1 to 40 within its block of 40 ids.
 */
using pxprotocol;
using pxtemplate;
using System;

namespace PririVia
{
    public class StageAreaRec
    {
        uint _id;
        uint _index;
        uint _consume_stamina;
        uint _require_level;
        string _name;
        string _desc;
        uint _star_rate;
        uint _used_time;
        uint _category;   // 类型
        uint _object_type;
        uint _reward_player_exp;
        uint _reward_gold;
        uint _reward_max_ship;
        uint _stage_state;
        bool _open_state;
        public StageAreaRec()
        {

        }
        public uint ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public uint Index
        {
            get { return _index; }
            set { _index = value; }
        }
        public uint ConsumeStamina
        {
            get { return _consume_stamina; }
            set { _consume_stamina = value; }
        }
        public uint RequireLevel
        {
            get { return _require_level; }
            set { _require_level = value; }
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
        public uint StarRate
        {
            get { return _star_rate; }
            set { _star_rate = value; }
        }
        public uint UsedTime
        {
            get { return _used_time; }
            set { _used_time = value; }
        }
        public uint Category
        {
            get { return _category; }
            set { _category = value; }
        }
        public uint ObjectType
        {
            get { return _object_type; }
            set { _object_type = value; }
        }
        public uint RewardPlayerExp
        {
            get { return _reward_player_exp; }
            set { _reward_player_exp = value; }
        }
        public uint RewardGold
        {
            get { return _reward_gold; }
            set { _reward_gold = value; }
        }
        public uint RewardMaxShip
        {
            get { return _reward_max_ship; }
            set { _reward_max_ship = value; }
        }
        public uint StageState
        {
            get { return _stage_state; }
            set { _stage_state = value; }
        }
        public bool OpenState
        {
            get { return _open_state; }
            set { _open_state = value; }
        }
        /// <summary>
        /// Records must pass through here in ascending id order for unlocking to chain, because an
        /// unstarred record is judged against the shared maximum as it stands at the moment of its
        /// own call.
        /// </summary>
        public void InitData(pxprotocol.Stage stageAreaRec)
        {
            // 求出模板信息
            StageTemplate stageTemplate = TemplateInfoModel.Sington().GetStageTemplate(stageAreaRec.id);
            StageTemplate_General stageGeneral = TemplateInfoModel.Sington().GetStageTemplate_General(stageAreaRec.id);

            // 求出基本信息
            ID = stageAreaRec.id;
            // A missing template leaves the fields it would fill at 0 instead of failing.
            ConsumeStamina = (stageTemplate != null) ? stageTemplate.consume_stamina : 0;
            RequireLevel = (stageTemplate != null) ? stageTemplate.require_level : 0;
            StarRate = stageAreaRec.star_rate;
            UsedTime = stageAreaRec.used_time;
            Category = (stageGeneral != null) ? stageGeneral.category : 0;
            ObjectType = (stageGeneral != null) ? stageGeneral.object_type : 0;
            RewardPlayerExp = (stageTemplate != null) ? stageTemplate.reward.player_exp : 0;
            RewardGold = (stageTemplate != null) ? stageTemplate.reward.gold : 0;

            // 基本数据的初始化
            // 状态信息
            if (StarRate > 0 && StageAreaInfo.mOpenStageMaxId <= ID)
            {
                StageAreaInfo.mOpenStageMaxId = ID;
            }
            // A stage is open if it has stars or is at most one past the maximum, so with a
            // maximum of 7 stage 8 opens and stage 9 stays shut; the flag is only ever set true
            // here, never cleared.
            if (StarRate > 0 || ID <= StageAreaInfo.mOpenStageMaxId + 1)
            {
                _open_state = true;
            }
            // Each block of 40 ids maps onto 1..40: id 125 gives Index 5 and id 160 gives 40,
            // while ids of 0 or above 200 leave Index untouched.
            if (ID <= 200 && ID > 160)
            {
                _index = (ID - 160);
            }
            else if (ID <= 160 && ID > 120)
            {
                _index = (ID - 120);
            }
            else if (ID <= 120 && ID > 80)
            {
                _index = (ID - 80);
            }
            else if (ID <= 80 && ID > 40)
            {
                _index = (ID - 40);
            }
            else if (ID <= 40 && ID > 0)
            {
                _index = ID ;
            }
        }
    }
}

/*
 * Groups a list of Monster actors under one empty GameObject, creating both in the constructor if
 * they are absent and emptying the list on Destroy.
 */
using System.Collections.Generic;

using UnityEngine;

using FireEngine;


namespace PririVia
{
    //公会怪物
    //蛇龙
    public class SnakeMonster : FireActor 
    {
        //每个怪物聚合管理的Actor对象
        //第一个应该为MASTER对象 
        protected List<Monster> mMonsters = null;

        public SnakeMonster(ulong id, uint commandID)
            : base(id, commandID)
        {
            if (mMonsters == null)
            {
                mMonsters = new List<Monster>();
            }

            if (mGameObject == null)
            {
                mGameObject = new GameObject();
            }
            
        }

        public override void Destroy()
        {
            base.Destroy();
            mMonsters.Clear();
            mMonsters = null;
        }
        

        /// <summary>
        /// Left empty, so this actor skips the base per-frame update.
        /// </summary>
        public override void Update()
        {

        }

    }
}

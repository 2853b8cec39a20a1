/*
 * Turns a server skill tree into a list of CategoryProperty objects, one per category, and looks
 * categories up by class id.
 */
using UnityEngine;
using System.Collections.Generic;
using Server = pxprotocol.Server;

namespace PririVia
{
    public class SkillTreeProperty
    {
        public List<CategoryProperty> mCategoryPropertyList = new List<CategoryProperty>();

        /// <summary>
        /// Appends without clearing, so a second call adds every category again. A null category
        /// list adds nothing.
        /// </summary>
        public void InitData(Server.SkillTree skillTree)
        {
            if (skillTree.category != null)
            {
                foreach (Server.SkillTree.Category item in skillTree.category)
                { 
                   CategoryProperty categoryProperty = new CategoryProperty();
                   categoryProperty.InitData(item);
                   mCategoryPropertyList.Add(categoryProperty);
                }
            }
        }

        /// <summary>
        /// The loop does not stop at a match, so with duplicate class ids the last one wins.
        /// Returns null when none matches.
        /// </summary>
        public CategoryProperty GetCategoryByClassId(uint classId)
        {
            CategoryProperty categoryProperty = null;
            if (mCategoryPropertyList != null)
            {
                foreach (CategoryProperty item in mCategoryPropertyList)
                {
                    if (item.ClassId == classId)
                    {
                        categoryProperty = item;
                    }
                }
            }
            return categoryProperty;
        }
    }
}

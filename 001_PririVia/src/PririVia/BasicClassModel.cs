/*
 * Looks up the skill-tree category for a character class in SkillModel's skill tree, through one
 * lazily created instance. GetClassSkillsByClass returns null when class_id is 0 or when
 * PSkillTreeProperty is null.
 */
using UnityEngine;
using ProtoBuf;

namespace PririVia
{
    class BasicClassModel
    {
        static BasicClassModel mClassModel = null;
        public static BasicClassModel Sington()
        {
            if (mClassModel == null)
            {
                mClassModel = new BasicClassModel();
            }
            return mClassModel;
        }
        public CategoryProperty GetClassSkillsByClass(uint class_id)
        {
            CategoryProperty mCategoryProperty = null;
            if (class_id == 0)
            {
                return null;
            }
            if(SkillModel.Sington().PSkillTreeProperty == null)
            {
                return null;
            }
            mCategoryProperty = SkillModel.Sington().PSkillTreeProperty.GetCategoryByClassId(class_id);
            return mCategoryProperty;
        }

    }
}

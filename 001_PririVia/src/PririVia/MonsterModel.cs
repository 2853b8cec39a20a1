/*
 * Supplies one shared MonsterModel instance, created on the first Sington call; the class holds no
 * data of its own.
 */
namespace PririVia
{
    internal class MonsterModel
    {
        public MonsterModel()
        {
        }

        private static MonsterModel mMonsterModel = null;
        public static MonsterModel Sington()
        {
            if (mMonsterModel == null)
            {
                mMonsterModel = new MonsterModel();
            }
            return mMonsterModel;
        }
    }
}

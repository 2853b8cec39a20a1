/*
 * Supplies one shared FigureHeadModel instance, created on the first Sington call; the class holds
 * no data of its own.
 */
namespace PririVia
{
    internal class FigureHeadModel
    {
        public FigureHeadModel()
        {
        }

        private static FigureHeadModel mFigureModel = null;
        public static FigureHeadModel Sington()
        {
            if (mFigureModel == null)
            {
                mFigureModel = new FigureHeadModel();
            }
            return mFigureModel;
        }
    }
}

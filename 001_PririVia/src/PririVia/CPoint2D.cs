/*
 * Holds an integer 2D point, packs it into one int key and back, and adds or subtracts points
 * componentwise into new instances.
 */
namespace PririVia
{
    public  class CPoint2D
    {
        public int X;
        public int Y;

        public CPoint2D(int ix,int iy)
        {
            X = ix;
            Y = iy;
        }

        public CPoint2D(int iKey)
        {
            // Reverses GetKey only while X is 0 to 65535 and Y is non-negative; for example, key
            // 131075 gives Y = 2 and X = 3.
            Y = iKey / 65536;
            X = iKey - Y*65536;
        }

        public int GetKey()
        {
            return Y*65536 + X;
        }

        public CPoint2D Add(CPoint2D pt)
        {
            int x = this.X + pt.X;
            int y = this.Y + pt.Y;
            return new CPoint2D(x,y);
        }

        public CPoint2D Sub(CPoint2D pt)
        {
            int x = this.X - pt.X;
            int y = this.Y - pt.Y;
            return new CPoint2D(x, y);
        }
    }
}

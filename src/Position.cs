/*
 * Plain mutable holder of three doubles and an int, with no XML attributes; each value is 0 until
 * it is set.
 */
namespace Model
{
    public class Position
    {
        private double _x;
        private double _y;
        private double _r;
        private int _type;



        public double X
        {
            get { return _x; }
            set { _x = value; }
        }
        public double Y
        {
            get { return _y; }
            set { _y = value; }
        }
        public double R
        {
            get { return _r; }
            set { _r = value; }
        }
        /// <summary>
        /// Type is a bare int, and this class gives no meaning to particular values.
        /// </summary>
        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }

    }
}

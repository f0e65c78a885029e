/*
 * Stores a large set of string, int and double values that XmlSerializer maps to attributes named
 * exactly like the properties. Drill and Object each nest it as their Transform element.
 */
using System.Xml.Serialization;

namespace Model
{
    /// <summary>
    /// Attribute names are case-sensitive and follow the property names as written: width and
    /// shapewidth are lowercase, while SectWidth, Flip and PosType start with a capital. Renaming a
    /// property changes the XML it reads and writes.
    /// </summary>
    public class Transform
    {
        /// <summary>
        /// String values keep the exact text from the XML and stay null when the attribute is
        /// absent, so a reader can tell a missing value from zero.
        /// </summary>
        private string _width;
        private string _length;
        private string _height;
        private string _ax;
        private string _ay;
        private string _az;
        private string _x;
        private string _y;
        private string _z;
        private string _x1;
        private string _y1;
        private string _z1;
        private string _x2;
        private string _y2;
        private string _z2;
        private string _shapedata;
        private string _modelfile;
        /// <summary>
        /// Int values cannot be null: a missing attribute leaves 0, and text that is not an integer
        /// makes deserialization throw.
        /// </summary>
        private int _flip;
        private string _pathdata;
        private int _side;
        private int _posType;
        private int _closed;
        private int _face;
        /// <summary>
        /// Double fields behave like the ints: a missing attribute gives 0.0, and serialization
        /// writes the value back, so input without shapewidth comes out with shapewidth="0".
        /// </summary>
        private double _shapewidth;
        private double _sectWidth;
        /// <summary>
        /// diff is the only field kept out of XML, so it exists only in memory and is 0 after each
        /// deserialization.
        /// </summary>
        private double _diff;
        private double _rotx;
        private double _roty;
        private double _rotz;
        private double _x0;
        private double _y0;
        private double _z0;
        private string _shape;
        private string _loftShape;
        private string _path;
        private double _x01;
        private double _y01;
        private double _z01;
        private double _x02;
        private double _y02;
        private double _z02;
        [XmlAttribute]
        public string width
        {
            get { return _width; }
            set { _width = value; }
        }
        [XmlAttribute]
        public string length
        {
            get { return _length; }
            set { _length = value; }
        }
        [XmlAttribute]
        public string height
        {
            get { return _height; }
            set { _height = value; }
        }
        [XmlAttribute]
        public string ax
        {
            get { return _ax; }
            set { _ax = value; }
        }
        [XmlAttribute]
        public string ay
        {
            get { return _ay; }
            set { _ay = value; }
        }
        [XmlAttribute]
        public string az
        {
            get { return _az; }
            set { _az = value; }
        }
        [XmlAttribute]
        public string x
        {
            get { return _x; }
            set { _x = value; }
        }
        [XmlAttribute]
        public string y
        {
            get { return _y; }
            set { _y = value; }
        }
        [XmlAttribute]
        public string z
        {
            get { return _z; }
            set { _z = value; }
        }
        /// <summary>
        /// x1 to z2 are string attributes, while the similarly named x01 to z02 further down are
        /// doubles. The two groups are separate values, and this class never keeps them in step.
        /// </summary>
        [XmlAttribute]
        public string x1
        {
            get { return _x1; }
            set { _x1 = value; }
        }
        [XmlAttribute]
        public string y1
        {
            get { return _y1; }
            set { _y1 = value; }
        }
        [XmlAttribute]
        public string z1
        {
            get { return _z1; }
            set { _z1 = value; }
        }
        [XmlAttribute]
        public string x2
        {
            get { return _x2; }
            set { _x2 = value; }
        }
        [XmlAttribute]
        public string y2
        {
            get { return _y2; }
            set { _y2 = value; }
        }
        [XmlAttribute]
        public string z2
        {
            get { return _z2; }
            set { _z2 = value; }
        }
        /// <summary>
        /// shapedata, pathdata, Shape, LoftShape and Path hold arbitrary strings as attributes, and
        /// XmlSerializer escapes any characters that are special in XML when it writes them.
        /// </summary>
        [XmlAttribute]
        public string shapedata
        {
            get { return _shapedata; }
            set { _shapedata = value; }
        }
        [XmlAttribute]
        public string modelfile
        {
            get { return _modelfile; }
            set { _modelfile = value; }
        }
        /// <summary>
        /// Flip, Side, PosType, closed and face are ints with no range check, so any integer in the
        /// XML is accepted.
        /// </summary>
        [XmlAttribute]
        public int Flip
        {
            get { return _flip; }
            set { _flip = value; }
        }
        [XmlAttribute]
        public string pathdata
        {
            get { return _pathdata; }
            set { _pathdata = value; }
        }

        [XmlAttribute]
        public int Side
        {
            get { return _side; }
            set { _side = value; }
        }

        [XmlAttribute]
        public int PosType
        {
            get { return _posType; }
            set { _posType = value; }
        }
        [XmlAttribute]
        public int closed
        {
            get { return _closed; }
            set { _closed = value; }
        }
        [XmlAttribute]
        public int face
        {
            get { return _face; }
            set { _face = value; }
        }
        [XmlAttribute]
        public double shapewidth
        {
            get { return _shapewidth; }
            set { _shapewidth = value; }
        }

        /// <summary>
        /// XmlSerializer parses and formats double attributes with the invariant culture, so "12.5"
        /// reads the same on any machine.
        /// </summary>
        [XmlAttribute]
        public double SectWidth
        {
            get { return _sectWidth; }
            set { _sectWidth = value; }
        }
        [XmlIgnore]
        public double diff
        {
            get { return _diff; }
            set { _diff = value; }
        }



        /// <summary>
        /// rotx, roty and rotz use the same double format, so 90 is written as rotx="90", and
        /// exponent forms such as "1E-05" also parse.
        /// </summary>
        [XmlAttribute]
        public double rotx
        {
            get { return _rotx; }
            set { _rotx = value; }
        }
        [XmlAttribute]
        public double roty
        {
            get { return _roty; }
            set { _roty = value; }
        }
        [XmlAttribute]
        public double rotz
        {
            get { return _rotz; }
            set { _rotz = value; }
        }
        /// <summary>
        /// x0, y0 and z0 are doubles set separately from the string attributes x, y and z, and
        /// nothing converts one to the other.
        /// </summary>
        [XmlAttribute]
        public double x0
        {
            get { return _x0; }
            set { _x0 = value; }
        }
        [XmlAttribute]
        public double y0
        {
            get { return _y0; }
            set { _y0 = value; }
        }
        [XmlAttribute]
        public double z0
        {
            get { return _z0; }
            set { _z0 = value; }
        }

        [XmlAttribute]
        public string Shape
        {
            get { return _shape; }
            set { _shape = value; }
        }
        [XmlAttribute]
        public string LoftShape
        {
            get { return _loftShape; }
            set { _loftShape = value; }
        }
        [XmlAttribute]
        public string Path
        {
            get { return _path; }
            set { _path = value; }
        }
        /// <summary>
        /// XmlSerializer writes attributes in declaration order, so these come last, but attribute
        /// order has no effect when reading.
        /// </summary>
        [XmlAttribute]
        public double x01
        {
            get { return _x01; }
            set { _x01 = value; }
        }
        [XmlAttribute]
        public double y01
        {
            get { return _y01; }
            set { _y01 = value; }
        }
        [XmlAttribute]
        public double z01
        {
            get { return _z01; }
            set { _z01 = value; }
        }
        [XmlAttribute]
        public double x02
        {
            get { return _x02; }
            set { _x02 = value; }
        }
        [XmlAttribute]
        public double y02
        {
            get { return _y02; }
            set { _y02 = value; }
        }
        [XmlAttribute]
        public double z02
        {
            get { return _z02; }
            set { _z02 = value; }
        }
    }
}

/*
 * Defines data classes whose XML shape is set by XmlSerializer attributes, plus a stateless
 * geometry helper. A ComposeGroup element carries a list of SingleGroup children. Each SingleGroup
 * carries a list of Object children and a Transform child, and DrillData carries a list of Drill
 * children. Properties marked XmlAttribute become attributes of the owning element; the rest
 * become child elements named after the property. Renaming a property or moving a marker therefore
 * changes the XML that existing files must match. In Arc, Distance feeds CentralAngle, which feeds
 * GetNewPoint.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Model
{
    /// <summary>
    /// Every property is a plain field-backed accessor with no checks. When reading XML, any absent
    /// attribute leaves its string null or its number at 0.
    /// </summary>
    public class SingleGroup
    {
        private string _name;
 
        [XmlAttribute]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _goodsType;
        [System.Xml.Serialization.XmlAttribute()]
        public string GoodsType
        {
            get { return this._goodsType; }
            set { this._goodsType = value; }
        }
        private List<Object> _object;
        /// <summary>
        /// With no wrapper element, each list entry is written as its own Object child element
        /// directly under SingleGroup, and repeated Object elements are read back into this list.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Object")]
        public List<Object> Object
        {
            get { return this._object; }
            set { this._object = value; }
        }
        private double _width;
        /// <summary>
        /// The attribute name comes from the property, so width, height and depth appear in
        /// lowercase in the XML while the other attributes start with a capital.
        /// </summary>
        [XmlAttribute]
        public double width 
        {
            get { return _width; }
            set { _width = value; }
        }

        private double _height;
        [XmlAttribute]
        public double height
        {
            get { return _height; }
            set { _height = value; }
        }

        private double _depth;
        [XmlAttribute]
        public double depth 
        {
            
            get { return _depth; }
            set { _depth = value; }
        }
        private Transform _transform;
        /// <summary>
        /// Transform is written as a nested element, not an attribute, so its own members define
        /// that element's content.
        /// </summary>
        [XmlElement]
        public Transform Transform 
        {
            get { return _transform; }
            set { _transform = value; }
        }
        private string _crmClass;
        [XmlAttribute]
        public string CrmClass
        {
            get { return _crmClass; }
            set { _crmClass = value; }
        }
        private string _basemat;
        [XmlAttribute]
        public string BaseMat
        {
            get { return _basemat; }
            set { _basemat = value; }
        }
        private string _colorNumber;
        [XmlAttribute]
        public string ColorNumber
        {
            get { return _colorNumber; }
            set { _colorNumber = value; }
        }
        private string _memo;
        /// <summary>
        /// Unlike the other strings in SingleGroup, Memo is written as a child element with its
        /// text as content.
        /// </summary>
        [XmlElement]
        public string Memo
        {
            get { return _memo; }
            set { _memo = value; }
        }
        private string _basename;
        [XmlAttribute]
        public string BaseName
        {
            get { return _basename; }
            set { _basename = value; }
        }
        private string _colorname;
        [XmlAttribute]
        public string ColorName
        {
            get { return _colorname; }
            set { _colorname = value; }
        }
        private string _pdffile;
        [XmlAttribute]
        public string PdfFile
        {
            get { return _pdffile; }
            set { _pdffile = value; }
        }
    }
    /// <summary>
    /// Fov is a number, but CamPos and TarPos are kept as raw strings; nothing in this class parses
    /// or checks their format.
    /// </summary>
    public class Camera
    {
        private double _fov;
        [XmlAttribute]
        public double Fov 
        {
            
            get { return _fov; }
            set { _fov = value; }
        }
        private string _campos;
        [XmlAttribute]
        public string CamPos 
        {
            get { return _campos; }
            set { _campos = value; }
        }
        private string _tarpos;
        [XmlAttribute]
        public string TarPos
        {
            get { return _tarpos; }
            set { _tarpos = value; }
        }
    }
    /// <summary>
    /// The three properties are attributes named after the properties, with no checks on their
    /// values.
    /// </summary>
    public class  Material
    {
        private string colorname;
        [XmlAttribute]
        public string ColorName 
        {
            get { return colorname; }
            set { colorname = value; }
        }
        private string basename;
        [XmlAttribute]
        public string BaseName
        {
            get { return basename; }
            set { basename = value; }
        }
        private string mapdir;
        [XmlAttribute]
        public string MapDir
        {
            get { return mapdir; }
            set { mapdir = value; }
        }
    }
    /// <summary>
    /// No XML markers are present here, so XmlSerializer writes each public property as a child
    /// element named after it. The coordinate and size values are independent; nothing ties Width,
    /// Length and Height to X, Y and Z.
    /// </summary>
    public class ExtentMemo
    {
        private string m_memo;
       
        /// <summary>
        /// 物品名称
        /// </summary>
        public string Memo
        {
            get { return m_memo; }
            set { m_memo = value; }
        }
        private double m_X;
        /// <summary>
        /// X坐标
        /// </summary>
        public double X
        {
            get { return m_X; }
            set { m_X = value; }
        }
        private double m_Y;
        /// <summary>
        /// Y坐标
        /// </summary>
        public double Y
        {
            get { return m_Y; }
            set { m_Y = value; }
        }
        private double m_Z;
        /// <summary>
        /// Z坐标
        /// </summary>
        public double Z
        {
            get { return m_Z; }
            set { m_Z = value; }
        }
        private double m_Width;
        /// <summary>
        /// 物品宽度
        /// </summary>
        public double Width
        {
            get { return m_Width; }
            set { m_Width = value; }
        }
        private double m_Length;
        /// <summary>
        /// 物品长度
        /// </summary>
        public double Length
        {
            get { return m_Length; }
            set { m_Length = value; }
        }
        private double m_Height;
        /// <summary>
        /// 物品高度
        /// </summary>
        public double Height
        {
            get { return m_Height; }
            set { m_Height = value; }
        }
    }
    public class DrillData
    {
        private string _name;
        [XmlAttribute]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private List<SpecialDrill> _specialdrill;
        /// <summary>
        /// Entries of this list are read from and written as repeated Drill elements, so the XML
        /// name differs from the property name SpecialDrill.
        /// </summary>
        [XmlElement("Drill")]
        public List<SpecialDrill> SpecialDrill
        {
            get { return _specialdrill; }
            set { _specialdrill = value; }
        }
    }
    /// <summary>
    /// Points are double arrays whose first three entries are read as x, y and z. Shorter arrays
    /// throw IndexOutOfRangeException, and extra entries are ignored.
    /// </summary>
    public class Arc
    {
        /// <summary>
        /// 两点求距离
        /// </summary>
        public static double Distance(double[] Fpoint, double[] Spoint)
        {
            // Euclidean distance in three dimensions; the sum of squares is never negative, so
            // Math.Abs leaves it unchanged. For (0,0,0) and (3,4,0): 9 + 16 = 25, result 5.
            return Math.Sqrt(Math.Abs(Math.Pow((Fpoint[0] - Spoint[0]), 2) + Math.Pow((Fpoint[1] - Spoint[1]), 2) + Math.Pow((Fpoint[2] - Spoint[2]), 2)));
        }

        /// <summary>
        /// 通过xyz三点对称坐标求出a点的三圆心角
        /// </summary>
        /// <param name="dpoint">d点坐标</param>
        public static double CentralAngle(double[] dpoint, double[] fpoint, double[] bpoint)
        {
            //a点对面边长 d点对面边长 f点对面边长             
            double a = Distance(fpoint, bpoint), d = Distance(fpoint, dpoint), f = Distance(bpoint, dpoint);
            // Law of cosines for the angle at dpoint: a is the side opposite dpoint, d and f are
            // the sides meeting there, and the result is converted from radians to degrees. For
            // dpoint (0,0,0), fpoint (1,0,0) and bpoint (0,1,0): a = √2, d = f = 1, and the ratio
            // is (1 + 1 − 2) / 2 = 0, giving 90. If dpoint equals fpoint or bpoint, the ratio is
            // 0/0 and the result is NaN.
            return Math.Acos((Math.Pow(d, 2) + Math.Pow(f, 2) - Math.Pow(a, 2)) / (2 * d * f)) * 180 / Math.PI;
        }

        /// <summary>
        /// 圆心弧形,a，b两点,cd两边距离
        /// </summary>
        public static double[] GetNewPoint(double[] dpoint, double[] fpoint, double[] bpoint, double R)
        {
            // The angle at dpoint in degrees, in the range 0 to 180.
            double angle = Arc.CentralAngle(dpoint, fpoint, bpoint);
            //求出三角底边中间值            
            double Sc = R / Math.Sin(Math.PI * angle / 2 / 180);
            //求出现在点距离中间点的距离
            double b = Math.Sqrt(Math.Abs(Math.Pow(Sc, 2) - Math.Pow(R, 2)));
            // Sc is R/sin(angle/2), so b equals R/tan(angle/2). For example, angle=90 and R=10 give
            // Sc≈14.142 and b=10, returning {10, 90}. Collinear points (angle=180) give b=0. When
            // angle is 0, the division by sin(0) makes Sc infinite.
            return new double[] { b, 180 - angle };
        }
    }
    /// <summary>
    /// ComposeGroup is the outer element. Its scalar identifiers are attributes, its SingleGroup
    /// items are repeated SingleGroup child elements with no wrapper, and Transform and Memo are
    /// nested elements.
    /// </summary>
    public class ComposeGroup
    {
        private string _name;
        [XmlAttribute]
        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }
        private string _goodsType;
        [XmlAttribute]
        public string GoodsType
        {
            get { return this._goodsType; }
            set { this._goodsType = value; }
        }
        private string _roomnumber;
        [XmlAttribute]
        public string RoomNumber
        {
            get { return this._roomnumber; }
            set { this._roomnumber = value; }
        }
        private string _id;
        [XmlAttribute]
        public string ID
        {
            get { return this._id; }
            set { this._id = value; }
        }
        private string _cloudid;
        [XmlAttribute]
        public string CloudID
        {
            get { return this._cloudid; }
            set { this._cloudid = value; }
        }
        private List<SingleGroup> _singlegroup;
        [System.Xml.Serialization.XmlElement("SingleGroup")]
        public List<SingleGroup> SingleGroup
        {
            get { return this._singlegroup; }
            set { this._singlegroup = value; }
        }
        private Transform _transform;
        [XmlElement]
        public Transform Transform
        {
            get { return this._transform; }
            set { this._transform = value; }
        }
        private string _nodeid;
        [System.Xml.Serialization.XmlAttribute()]
        public string NodeID
        {
            get { return this._nodeid; }
            set { this._nodeid = value; }
        }
        private string _grouphead;
        [System.Xml.Serialization.XmlAttribute()]
        public string GroupHead
        {
            get { return this._grouphead; }
            set { this._grouphead = value; }
        }
        private string _memo;
        [XmlElement]
        public string Memo
        {
            get { return this._memo; }
            set { this._memo = value; }
        }
        private string _templetype;
        [XmlAttribute]
        public string TempleType
        {
            get { return _templetype; }
            set { _templetype = value; }
        }
        private string _nearwall;
        [XmlAttribute]
        public string NearWall
        {
            get { return _nearwall; }
            set { _nearwall = value; }
        }
    }
}

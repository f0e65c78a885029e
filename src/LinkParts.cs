/*
 * Declares further XML-mapped model classes and one point helper. LinkParts holds its Link entries
 * as repeated Link child elements, and GoodsList wraps a single GoodsData child element. Link
 * keeps X and Y as strings, so nothing here checks that they are numbers. SetPoint.ConvertPoint
 * stores coordinates into an array the caller supplies.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Model
{
    public class LinkParts
    {

        private string _name;
        [XmlAttribute]
        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }
        private List<Link> _link;
        /// <summary>
        /// With no name given, the element name is the property name, so each item is a separate
        /// Link element under LinkParts without a wrapper list element.
        /// </summary>
        [XmlElement]
        public List<Link> Link
        {
            get { return this._link; }
            set { this._link = value; }
        }
    }
    public class CncCode
    {
        /// <summary>
        /// Name and the three code strings are separate attributes; nothing here relates Code to
        /// Code1 and Code2.
        /// </summary>
        private string _name;
        [XmlAttribute]
        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }
        private string _code1;
        [XmlAttribute]
        public string Code1
        {
            get { return this._code1; }
            set { this._code1 = value; }
        }
        private string _code2;
        [XmlAttribute]
        public string Code2
        {
            get { return this._code2; }
            set { this._code2 = value; }
        }
        private string _code;
        [XmlAttribute]
        public string Code
        {
            get { return this._code; }
            set { this._code = value; }
        }
    }
    public class SetPoint
    {
        /// <summary>
        /// 转换坐标点
        /// </summary>
        public static double[] ConvertPoint(double x, double y, double z, double[] pointArr)
        {
            // The array is filled in place and the same reference is returned, so the caller's
            // array changes too. It needs at least three entries, and entries past the third stay
            // as they were.
            pointArr[0] = x;
            pointArr[1] = y;
            pointArr[2] = z;
            return pointArr;
        }
    }
    public class Memo
    {
        private string _name;
        [XmlAttribute]
        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }
    }
    public class Link
    {
        private string _name;
        [XmlAttribute]
        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }
        private string _face;
        [XmlAttribute]
        public string Face
        {
            get { return this._face; }
            set { this._face = value; }
        }
        private string _x;
        [XmlAttribute]
        public string X
        {
            get { return this._x; }
            set { this._x = value; }
        }
        private string _y;
        [XmlAttribute]
        public string Y
        {
            get { return this._y; }
            set { this._y = value; }
        }
    }
    public class GoodsList
    {
        private GoodsData _goodsdata;
        [XmlElement]
        public GoodsData GoodsData
        {
            get { return this._goodsdata; }
            set { this._goodsdata = value; }
        }
    }
}

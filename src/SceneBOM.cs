/*
 * Defines the XML root element SceneBOM, with order-level string attributes and repeated
 * ComposeGroup and GoodsList children, plus a small point type with public fields.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Model
{
    /// <summary>
    /// XmlRoot fixes the document element name to SceneBOM.
    /// </summary>
    [XmlRoot(ElementName = "SceneBOM")]
    public class SceneBOM
    {
        private string _count;
        private string _rooms;
        private string _orderCode;
        private string _cloudID;

        private List<ComposeGroup> _composeGroup;
        private List<GoodsList> _goodsList;
        private Camera _camera;

        /// <summary>
        /// count and rooms are lowercase attribute names whose text is kept unparsed, so "3" stays
        /// a string.
        /// </summary>
        [XmlAttribute]
        public string count
        {
            get { return _count; }
            set { _count = value; }
        }
        [XmlAttribute]
        public string rooms
        {
            get { return _rooms; }
            set { _rooms = value; }
        }
        [XmlAttribute]
        public string OrderCode
        {
            get { return _orderCode; }
            set { _orderCode = value; }
        }
        [XmlAttribute]
        public string CloudID
        {
            get { return _cloudID; }
            set { _cloudID = value; }
        }
        /// <summary>
        /// Each list item is written as its own ComposeGroup element directly under the root, with
        /// no wrapper; GoodsList is written the same way.
        /// </summary>
        [XmlElement]
        public List<ComposeGroup> ComposeGroup
        {
            get { return _composeGroup; }
            set { _composeGroup = value; }
        }
        [XmlElement]
        public List<GoodsList> GoodsList
        {
            get { return _goodsList; }
            set { _goodsList = value; }
        }
        [XmlElement]
        public Camera Camera
        {
            get { return _camera; }
            set { _camera = value; }
        }
    }

    /// <summary>
    /// XmlSerializer handles these public fields as child elements x, y and z, each 0 until it is
    /// set.
    /// </summary>
    public class Npoint
    {
        public double x;
        public double y;
        public double z;
    }
}

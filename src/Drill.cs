/*
 * Holds one drill record for XmlSerializer: every property is a string written as an attribute of
 * the same name, and a nested Transform is written as a child element.
 */
using System.Xml.Serialization;

namespace Model
{
    /// <summary>
    /// Values stay as raw text, so nothing here checks that Diam, Depth or the coordinates are
    /// numeric, and nothing converts them.
    /// </summary>
    public class Drill
    {
        /// <summary>
        /// Each backing field starts null, and XmlSerializer leaves a null string attribute out of
        /// the output, so a property that was never set does not appear in the XML.
        /// </summary>
        private string _name;
        private string _diam;
        private string _depth;
        private string _face;
        private string _x;
        private string _y;
        private string _xa;
        private string _ya;
        private string _za;
        private Transform _transform;

        [XmlAttribute]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        [XmlAttribute]
        public string Diam
        {
            get { return _diam; }
            set { _diam = value; }
        }
        [XmlAttribute]
        public string Depth
        {
            get { return _depth; }
            set { _depth = value; }
        }
        [XmlAttribute]
        public string Face
        {
            get { return _face; }
            set { _face = value; }
        }
        [XmlAttribute]
        public string X
        {
            get { return _x; }
            set { _x = value; }
        }
        [XmlAttribute]
        public string Y
        {
            get { return _y; }
            set { _y = value; }
        }
        [XmlAttribute]
        public string XA
        {
            get { return _xa; }
            set { _xa = value; }
        }
        [XmlAttribute]
        public string YA
        {
            get { return _ya; }
            set { _ya = value; }
        }
        [XmlAttribute]
        public string ZA
        {
            get { return _za; }
            set { _za = value; }
        }
        
        /// <summary>
        /// The setter stores the reference it is given, and a null Transform produces no element.
        /// </summary>
        [XmlElement]
        public Transform Transform
        {
            get { return _transform; }
            set { _transform = value; }
        }
    }
}

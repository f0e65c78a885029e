/*
 * Extends Drill with more string attributes and one in-memory counter, and inherits all of Drill's
 * attributes and its Transform element.
 */
using System.Xml.Serialization;

namespace Model
{
    public class SpecialDrill:Drill
    {
        private string _length;
        private string _xE;
        private string _yE;
        private string _faceSide;
        private string _z;
        private int _number = 0;

        /// <summary>
        /// Length, like the other added values, is text, and nothing here enforces a numeric form.
        /// </summary>
        [XmlAttribute]
        public string Length
        {
            get { return _length; }
            set { _length = value; }
        }
        [XmlAttribute]
        public string XE
        {
            get { return _xE; }
            set { _xE = value; }
        }
        [XmlAttribute]
        public string YE
        {
            get { return _yE; }
            set { _yE = value; }
        }
        [XmlAttribute]
        public string FaceSide
        {
            get { return _faceSide; }
            set { _faceSide = value; }
        }
        [XmlAttribute]
        public string Z
        {
            get { return _z; }
            set { _z = value; }
        }
        /// <summary>
        /// XmlIgnore keeps number out of the XML, so a freshly deserialized instance has 0 here
        /// until code changes it.
        /// </summary>
        [XmlIgnore]
        public int number
        {
            get { return _number; }
            set { _number = value; }
        }
    }
}

/*
 * Represents one named variable as three string attributes, and Object reads a number from Value
 * by matching NickName against fixed keys.
 */
using System.Xml.Serialization;

namespace Model
{
    public class Var
    {
        private string _name;
        private string _nickName;
        private string _value;
        [XmlAttribute]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        [XmlAttribute]
        public string NickName
        {
            get { return _nickName; }
            set { _nickName = value; }
        }
        /// <summary>
        /// Value is raw text, so any numeric reader has to convert it.
        /// </summary>
        [XmlAttribute]
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }
}

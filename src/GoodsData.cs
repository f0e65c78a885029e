/*
 * Describes one goods line as six string properties that XmlSerializer writes as attributes named
 * exactly like the properties.
 */
using System.Xml.Serialization;

namespace Model
{
    /// <summary>
    /// Count and Price are plain strings, so a value such as "2" or "15.50" is stored exactly as
    /// written, and this class does no arithmetic and no format check.
    /// </summary>
    public  class GoodsData
    {
        private string _partsNumber;
        private string _partsName;
        private string _count;
        private string _size;
        private string _price;
        private string _pSTypeName;

      [XmlAttribute]
        public string PartsNumber
        {
            get { return _partsNumber; }
            set { _partsNumber = value; }
        }
      [XmlAttribute]
        public string PartsName
        {
            get { return _partsName; }
            set { _partsName = value; }
        }
      [XmlAttribute]
        public string Count
        {
            get { return _count; }
            set { _count = value; }
        }
      [XmlAttribute]
        public string Size
        {
            get { return _size; }
            set { _size = value; }
        }
      [XmlAttribute]
        public string Price
        {
            get { return _price; }
            set { _price = value; }
        }
      /// <summary>
      /// The attribute name is PSTypeName with the same letter case, since no explicit name is
      /// given.
      /// </summary>
      [XmlAttribute]
        public string PSTypeName
        {
            get { return _pSTypeName; }
            set { _pSTypeName = value; }
        }
    }
}

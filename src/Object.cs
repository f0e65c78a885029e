/*
 * Models one scene object for XML. Identifying and descriptive strings are attributes, while the
 * Var list, drill data, CNC code, material, linked parts and transform are child elements. Two
 * helpers scan the Var list for fixed nicknames and convert the matching value to a double, so Var
 * must be set before either is called.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Model
{
    public class Object
    {
        private string _cclass;
        private string _name;
        private string _id;
        private string _memo;
        private List<Var> _var;
        private List<DrillData> _drillData;
        private CncCode _cncCode;
        private string _cncPath;
        private Material _material;
        private LinkParts _linkParts;
        private Transform _transform;

        private string _objType;
        private string _sect;
        private string _baseName;
        private string _holeError;
        private string _pdfFile;

        private string _az;

        /// <summary>
        /// The C# name cclass is mapped to the XML attribute "class", because class is a C#
        /// keyword.
        /// </summary>
        [XmlAttribute("class")]
        public string cclass
        {
            get { return _cclass; }
            set { _cclass = value; }
        }

        [XmlAttribute]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        [XmlAttribute]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        [XmlAttribute]
        public string Memo
        {
            get { return _memo; }
            set { _memo = value; }
        }
        /// <summary>
        /// XmlElement on a list writes each Var item as a repeated &lt;Var&gt; sibling directly
        /// under the object, with no wrapping collection element.
        /// </summary>
        [XmlElement]
        public List<Var> Var
        {
            get { return _var; }
            set { _var = value; }
        }
        [XmlElement]
        public List<DrillData> DrillData
        {
            get { return _drillData; }
            set { _drillData = value; }
        }
        [XmlElement]
        public CncCode CncCode
        {
            get { return _cncCode; }
            set { _cncCode = value; }
        }
        /// <summary>
        /// Excluded from XML, so after deserialization it is null until code assigns it.
        /// </summary>
        [XmlIgnore]
        public string CncPath
        {
            get { return _cncPath; }
            set { _cncPath = value; }
        }
        [XmlElement]
        public Material Material
        {
            get { return _material; }
            set { _material = value; }
        }
        [XmlElement]
        public LinkParts LinkParts
        {
            get { return _linkParts; }
            set { _linkParts = value; }
        }
        [XmlElement]
        public Transform Transform
        {
            get { return _transform; }
            set { _transform = value; }
        }

        [XmlAttribute]
        public string ObjType
        {
            get { return _objType; }
            set { _objType = value; }
        }
        [XmlAttribute]
        public string Sect
        {
            get { return _sect; }
            set { _sect = value; }
        }
        [XmlAttribute]
        public string BaseName
        {
            get { return _baseName; }
            set { _baseName = value; }
        }
        [XmlAttribute]
        public string HoleError
        {
            get { return _holeError; }
            set { _holeError = value; }
        }
        [XmlAttribute]
        public string PdfFile
        {
            get { return _pdfFile; }
            set { _pdfFile = value; }
        }
        /// <summary>
        /// This property has no XML attribute, so XmlSerializer treats it as a child element named
        /// AZ rather than an attribute.
        /// </summary>
        public string AZ
        {
            get { return _az; }
            set { _az = value; }
        }


        public double getCutLength()
        {
            double length = 0;
            foreach (Var var in this.Var)
            {
                if (var.NickName == "kLength")
                    length = System.Convert.ToDouble(var.Value);
            }
            return length;
        }

        /// <summary>
        /// Does the same scan as getCutLength but matches the kWidth nickname, so the last kWidth
        /// value wins and 0 is returned when there is none.
        /// </summary>
        public double getCutDepth()
        {
            double width = 0;
            foreach (Var var in this.Var)
            {
                if (var.NickName == "kWidth")
                    width = System.Convert.ToDouble(var.Value);
            }
            return width;
        }
    }
}

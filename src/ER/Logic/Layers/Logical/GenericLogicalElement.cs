using System.Xml;
using System.Xml.Serialization;


namespace ERConstructor.ER.Logic.Layers.Logical
{
    // Generic class that defines the storage methods of attribute objects
    public class GenericLogicalElement : IGenericLogicalElement
    {
        private ILogic parent = null;
        /// <summary>
        /// Back-reference to the owner. XmlIgnore keeps it out of the XML, so it is null after
        /// loading until set.
        /// </summary>
        [XmlIgnore]
        public ILogic Parent
        {
            get { return parent; }
            set { parent = value; }
        }

        [XmlAttribute("name")]
        public string Name = "";
    }
}

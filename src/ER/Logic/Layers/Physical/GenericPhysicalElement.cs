using System.Xml;
using System.Xml.Serialization;


namespace ERConstructor.ER.Logic.Layers.Physical
{
    // Generic class that defines the storage methods of logical objects
    public class GenericPhysicalElement
    {
        /// <summary>
        /// Back-reference to the owner. It is not serialized, so it is null after loading until
        /// set.
        /// </summary>
        [XmlIgnore]
        public ILogic Parent = null;

        [XmlAttribute("name")]
        public string Name = "";
    }
}

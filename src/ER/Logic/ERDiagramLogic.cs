/*
 * Root of a saved ER diagram: holds notation, comment, domain, entity, relationship and
 * discriminator lists plus the diagram geometry, and saves or loads itself as XML through
 * XmlSerializerEx. Each list getter and setter sets the list's Parent to this diagram, so lists
 * filled in place or assigned during deserialization both link back to their owner. Default
 * domains are read from a file beside the executable only when the constructor is asked to.
 */
using System.Xml.Serialization;
using ERConstructor.ER.Logic.Layers.Physical;
using ERConstructor.ER.Logic.Layers.Logical;
using ERConstructor.Utils;
using System.IO;
using System.Windows.Forms;
using ERConstructor.ER.Geometry;

namespace ERConstructor.ER.Logic
{
    [XmlRoot("diagram")]
    public class ERDiagramLogic : GenericLogic<ERDiagramGeometry, GenericLogicalElement, PhysicalElementsDictionary>
    {
        [XmlAttribute("notation")]
        public ERNotation Notation;
        
        [XmlAttribute("comment")]
        public string Comment = "";

        private ERDomainList domainList = new ERDomainList();
        [XmlArray("domains")]
        [XmlArrayItem("domain")]
        public ERDomainList DomainList
        {
            get
            {
                // Re-set on every get, so the link holds even when the serializer fills the
                // existing list through this getter.
                domainList.Parent = this;
                return domainList;
            }
            
            set
            {
                // An assigned list replaces the old one and is re-parented at once; the other
                // three lists follow the same rule.
                domainList = value;
                domainList.Parent = this;
            }
        }

        private EREntitiesList entityList = new EREntitiesList();
        [XmlArrayItem("entity")]
        [XmlArray("entities")]
        public EREntitiesList EntityList
        {
            get
            {
                entityList.Parent = this;
                return entityList;
            }
            
            set
            {
                entityList = value;
                entityList.Parent = this;
            }
        }

        private ERRelationshipsList relationshipList = new ERRelationshipsList();
        [XmlArrayItem("relationship")]
        [XmlArray("relationships")]
        public ERRelationshipsList RelationshipList
        {
            get
            {
                relationshipList.Parent = this;
                return relationshipList;
            }
            
            set
            {
                relationshipList = value;
                relationshipList.Parent = this;
            }
        }

        private ERDiscriminatorList discriminatorList = new ERDiscriminatorList();
        [XmlArray("discriminators")]
        [XmlArrayItem("discriminator")]
        public ERDiscriminatorList DiscriminatorList
        {
            get
            {
                discriminatorList.Parent = this;
                return discriminatorList;
            }
            
            set
            {
                discriminatorList = value;
                discriminatorList.Parent = this;
            }
        }

        /// <summary>
        ///  Свойство, возвращающее Geometry как ERDiagramGeometry, используется в сериализации
        /// </summary>
        [XmlElement("geometry")]
        public new ERDiagramGeometry Geometry
        {
            get
            {
                // A direct cast, so a base geometry of another type throws InvalidCastException
                // instead of returning null.
                return (ERDiagramGeometry)base.Geometry;
            }
            set
            {
                base.Geometry = value;
            }
        }      

        public void SaveToXmlFile(string fileName)
        {
            XmlSerializerEx.SerializeToFile(this, fileName);
        }

        public static ERDiagramLogic LoadFromXmlFile(string fileName)
        {
            return XmlSerializerEx.DeserializeFromFile<ERDiagramLogic>(fileName);
        }

        /// <summary>
        /// XmlSerializer calls this constructor, so loading a file does not also read the default
        /// domains.
        /// </summary>
        public ERDiagramLogic()
            : this(false)
        { }

        public ERDiagramLogic(bool loadDefaultDomains)
        {
            // The path is the executable's folder plus data\types\default-domains.xml; the loaded
            // list replaces the empty one through the DomainList setter.
            if (loadDefaultDomains)
                DomainList = XmlSerializerEx.DeserializeFromFile<ERDomainList>(
                    Path.GetDirectoryName(Application.ExecutablePath) + @"\data\types\default-domains.xml");
        }
    }

}

/*
 * Base class for physical entities; XmlInclude lets the serializer handle PhysicalAccessEntity.
 */
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ERConstructor.ER.Logic.Layers.Physical.Entity
{
    [XmlInclude(typeof(PhysicalAccessEntity))]
    public class GenericPhysicalEntity : GenericPhysicalElement
    {
        public GenericPhysicalEntity()
        { }
    }
}

/*
 * Base class for physical datatypes; XmlInclude lets the serializer handle PhysicalAccessDatatype.
 */
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ERConstructor.ER.Logic.Layers.Physical.Datatype
{
    [XmlInclude(typeof(PhysicalAccessDatatype))]
    public class GenericPhysicalDatatype : GenericPhysicalElement
    {
        public GenericPhysicalDatatype()
        { }
    }
}

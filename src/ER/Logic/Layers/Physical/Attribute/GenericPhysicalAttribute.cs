using System;
using System.Xml.Serialization;


namespace ERConstructor.ER.Logic.Layers.Physical.Attribute
{
    // Generic class that defines the storage methods of attribute objects
    [XmlInclude(typeof(PhysicalAccessAttribute))]
    public class GenericPhysicalAttribute : GenericPhysicalElement
    {
    }
}

/*
 * Physical datatype entries, one per driver, created from the XmlInclude subtypes declared on
 * GenericPhysicalDatatype.
 */
using System.Xml.Serialization;
using ERConstructor.ER.Logic.Layers.Logical;
using ERConstructor.ER.Logic.Layers.Physical.Domain;

namespace ERConstructor.ER.Logic.Layers.Physical.Datatype {
    public class PhysicalDatatypesDictionary : GenericPhysicalElementsDictionary<GenericPhysicalDatatype> {
    }
}

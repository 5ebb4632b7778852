/*
 * Physical domain entries, one per driver, created from GenericPhysicalDomain's XmlInclude
 * subtypes.
 */
using System.Xml.Serialization;
using ERConstructor.ER.Logic.Layers.Physical.Datatype;

namespace ERConstructor.ER.Logic.Layers.Physical.Domain {
    public class PhysicalDomainsDictionary : GenericPhysicalElementsDictionary<GenericPhysicalDomain> {
    }
}

/*
 * Dictionary of physical attribute data, indexed by engine name such as "Access".
 */
namespace ERConstructor.ER.Logic.Layers.Physical.Attribute
{
    public class PhysicalAttributesDictionary : GenericPhysicalElementsDictionary<GenericPhysicalAttribute>
    {
    }
}

/*
 * Typed dictionary of physical entities; all behaviour comes from the generic base, and the
 * constructor adds nothing.
 */
using ERConstructor.ER;
using ERConstructor.ER.Logic.Layers.Physical.Entity;
using ERConstructor.ER.Logic.Layers.Physical.Attribute;

namespace ERConstructor.ER.Logic.Layers.Physical.Entity
{
    public class PhysicalEntitiesDictionary  : GenericPhysicalElementsDictionary<GenericPhysicalEntity>
    {
        public PhysicalEntitiesDictionary()
        {
            
        }
    }
}

/*
 * Marks an entity's physical layer class for the "Access" database driver.
 */
namespace ERConstructor.ER.Logic.Layers.Physical.Entity
{
    [DatabaseDriver("Access")]
    public class PhysicalAccessEntity : GenericPhysicalEntity
    {
    }
}

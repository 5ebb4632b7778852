/*
 * Marks a datatype's physical layer class for the "Access" database driver.
 */
namespace ERConstructor.ER.Logic.Layers.Physical.Datatype
{
    [DatabaseDriver("Access")]
    public class PhysicalAccessDatatype : GenericPhysicalDatatype
    {

    }
}

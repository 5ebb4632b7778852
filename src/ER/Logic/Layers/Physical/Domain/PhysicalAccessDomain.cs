/*
 * Marks a domain's physical layer class for the "Access" database driver.
 */
namespace ERConstructor.ER.Logic.Layers.Physical.Domain
{
    [DatabaseDriver("Access")]
    public class PhysicalAccessDomain : GenericPhysicalDomain
    {
    }
}

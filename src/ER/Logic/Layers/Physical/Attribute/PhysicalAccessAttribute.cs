/*
 * Marks an attribute's physical layer class for the "Access" database driver.
 */
using System;

namespace ERConstructor.ER.Logic.Layers.Physical.Attribute
{
    [DatabaseDriver("Access")]
    public class PhysicalAccessAttribute : GenericPhysicalAttribute
    {
    }
}

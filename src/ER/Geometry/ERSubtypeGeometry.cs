/*
 * Declares a subtype geometry type that adds nothing to GenericGeometry.
 */
namespace ERConstructor.ER.Geometry
{
    public class ERSubtypeGeometry : GenericGeometry
    {
    }
}

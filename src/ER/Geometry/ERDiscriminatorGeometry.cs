/*
 * Geometry type for discriminators, with no behaviour beyond GenericGeometry.
 */
namespace ERConstructor.ER.Geometry
{
    public class ERDiscriminatorGeometry : GenericGeometry
    {
        public ERDiscriminatorGeometry()
        { }
    }
}

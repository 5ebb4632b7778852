/*
 * Diagram logic objects expose a settable geometry used for layout and drawing.
 */
using ERConstructor.ER.Geometry;

namespace ERConstructor.ER.Logic
{
    public interface ILogic
    {
        IGeometry Geometry { get; set; }
    }
}

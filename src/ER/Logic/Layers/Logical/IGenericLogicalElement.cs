/*
 * Logical-layer elements implement this one member: a settable Parent typed as ILogic, readable
 * and replaceable.
 */
using System.Xml.Serialization;
using ERConstructor.Forms;
using ERConstructor.ER.Geometry;
using ERConstructor.ER.Logic;
using ERConstructor.ER.Logic.Layers;

namespace ERConstructor.ER.Logic.Layers.Logical
{
    public interface IGenericLogicalElement
    {
        ILogic Parent { get; set; }
    }
}

/*
 * Represents a subtype element whose Geometry property retypes the base geometry as
 * ERSubtypeGeometry; reading it gives null when the stored geometry is of another type.
 */
using System.Xml.Serialization;
using System.Drawing.Design;
using ERConstructor.ER.Geometry;

namespace ERConstructor.ER.Logic
{
    public class ERSubtypeLogic : GenericLogic<ERSubtypeGeometry, Layers.Logical.GenericLogicalElement, Layers.Physical.PhysicalElementsDictionary>
    {
        [XmlElement("geometry")]
        public new ERSubtypeGeometry Geometry
        {
            get { return base.Geometry as ERSubtypeGeometry; }
            set { base.Geometry = value;}
        }
    }

}

/*
 * Describes a datatype with a category string, per-engine physical details and generic geometry,
 * serialized as an XML "type" element. Its Parent property retypes the base parent as the owning
 * ERDatatypeList.
 */
using ERConstructor.ER.Logic.Layers.Physical.Datatype;
using System.Xml.Serialization;
using System.Drawing.Design;
using ERConstructor.ER.Geometry;

namespace ERConstructor.ER.Logic
{
    [XmlRootAttribute("type")]
    public class ERDatatypeLogic : GenericLogic<GenericGeometry,
        Layers.Logical.GenericLogicalElement, PhysicalDatatypesDictionary>
    {

        public ERDatatypeLogic()
            : base()
        {
        }

        [XmlAttribute("category")]
        public string Category = "";

        [XmlIgnore]
        public new ERDatatypeList Parent
        {
            get { return (ERDatatypeList)base.Parent; }
            set { base.Parent = value; }
        }
    }
}

/*
 * Stores a physical domain's datatype, two integer datatype parameters, default value and
 * constraint text as XML attributes, and copies them from one domain to another. XmlSerializer
 * needs the XmlInclude to read or write a PhysicalAccessDomain where this base type is declared.
 */
using System.Xml.Serialization;

namespace ERConstructor.ER.Logic.Layers.Physical.Domain
{
    [XmlInclude(typeof(PhysicalAccessDomain))]
    public class GenericPhysicalDomain : GenericPhysicalElement
    {
        [XmlAttribute("datatype")]
        public string Datatype = "";
        [XmlAttribute("datatypeParam1")]
        public int DatatypeParam1 = 0;
        [XmlAttribute("datatypeParam2")]
        public int DatatypeParam2 = 0;
        [XmlAttribute("defaultValue")]
        public string DefaultValue = "";
        [XmlAttribute("hasDefaultValue")]
        public bool HasDefaultValue = false;
        [XmlAttribute("constarintConditions")]
        public string ConstraintConditions = "";

        /// <summary>
        /// Copies these six fields only, not the inherited GenericPhysicalElement members.
        /// Overrides can add subtype fields. A null argument throws NullReferenceException.
        /// </summary>
        public virtual void AssignDataFrom(GenericPhysicalDomain genericPhysicalDomain)
        {
            Datatype = genericPhysicalDomain.Datatype;
            DatatypeParam1 = genericPhysicalDomain.DatatypeParam1;
            DatatypeParam2 = genericPhysicalDomain.DatatypeParam2;
            DefaultValue = genericPhysicalDomain.DefaultValue;
            HasDefaultValue = genericPhysicalDomain.HasDefaultValue;
            ConstraintConditions = genericPhysicalDomain.ConstraintConditions;
        }
    }
}

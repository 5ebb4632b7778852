/*
 * Holds an attribute's logical domain: its datatype, up to two integer datatype parameters, a
 * default value with a flag saying whether it applies, and constraint text, all stored as XML
 * attributes.
 */
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;


namespace ERConstructor.ER.Logic.Layers.Logical
{
    // The logical domain
    public class LogicalDomain : GenericLogicalElement
    {
        // Assign attribute parameters from another attribute
        public virtual void AssignDataFrom(LogicalDomain logicalDomain)
        {
            // Copies every domain field except Name, so the target keeps its own name.
            this.Datatype = logicalDomain.Datatype;
            this.DatatypeParam1 = logicalDomain.DatatypeParam1;
            this.DatatypeParam2 = logicalDomain.DatatypeParam2;
            this.DefaultValue = logicalDomain.DefaultValue;
            // The flag is copied together with DefaultValue because the value alone does not say
            // whether a default is set.
            this.HasDefaultValue = logicalDomain.HasDefaultValue;
            this.ConstraintConditions = logicalDomain.ConstraintConditions;
        }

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

    }
}

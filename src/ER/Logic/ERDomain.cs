/*
 * Models a domain, a reusable column type that can inherit from another domain in the same
 * ERDomainList. The link to the parent is saved as an ID string and resolved through the owning
 * list each time it is read, so Parent must be set before ParentDomain is used. IsDerivedFrom
 * walks the chain of parents. The static helpers fill a datatype signature's "()" or "(,)"
 * placeholder with numeric parameters, and the instance overload takes those parameters from the
 * logical layer or from one driver's physical entry.
 */
using System;
using ERConstructor.ER.Logic.Layers.Physical.Domain;
using ERConstructor.ER.Logic.Layers.Logical;
using ERConstructor.Utils;
using System.Xml.Serialization;
using ERConstructor.ER.Geometry;

namespace ERConstructor.ER.Logic {
    /// <summary>
    /// Parent points to the owning diagram and is not serialized.
    /// </summary>
    public class ERDomainList : IdList<ERDomainLogic> {
        [XmlIgnore]
        public ERDiagramLogic Parent;
    }

    public class ERDomainLogic : GenericLogic<GenericGeometry, LogicalDomain, PhysicalDomainsDictionary> {
        [XmlAttribute ("category")]
        public string Category = "";
        /// <summary>
        /// ID of the parent domain; an empty string means the domain has no parent.
        /// </summary>
        [XmlAttribute ("parentDomain")]
        public string parentDomain = "";

        [XmlAttribute ("baseDomain")]
        public bool BaseDomain;

        [XmlIgnore]
        public ERDomainLogic ParentDomain {
            // Returns null when no domain in the owning list has this ID.
            get { return Parent.FindItemByID (parentDomain); }
            // Stores the ID only if the value belongs to the same list; a null or foreign domain
            // clears the link to "".
            set {
                int index = Parent.IndexOf (value);
                parentDomain = (index == -1) ? "" : value.ID;
            }
        }

        [XmlIgnore]
        public new ERDomainList Parent {
            get { return (ERDomainList) base.Parent; }
            set { base.Parent = value; }
        }

        /// <summary>
        /// Returns true if this is probableParent or any of its ancestors is. The counter also
        /// returns true once the walk passes 21 steps, so a cyclic chain ends instead of looping
        /// forever.
        /// </summary>
        public bool IsDerivedFrom (ERDomainLogic probableParent) {
            /* probableParent = Null - corresponded to Base Domain (has no parent domain) */
            if (this == probableParent) {
                return true;
            } else {
                // Check for InValid Domain Category (Invalid Parent)
                ERDomainLogic domain = this;
                int isLoop = 0;
                while (domain.ParentDomain != null) {
                    if (domain.ParentDomain == probableParent || isLoop > 20) {
                        return true;
                    }
                    domain = domain.ParentDomain;
                    isLoop++;
                }
                return false;
            }
        }

        /// <summary>
        /// Example: "NUMBER(,)" gives 2, "VARCHAR()" gives 1 and "DATE" gives 0; a signature with
        /// both placeholders counts as 2.
        /// </summary>
        public static int GetDatatypeParamsCount (string signature) {
            if (signature.IndexOf ("(,)") != -1) {
                return 2;
            } else if (signature.IndexOf ("()") != -1) {
                return 1;
            } else {
                return 0;
            }
        }
        // paramaters - 'price' 'NUMBER(6,2)', '6', '2'
        public static string GetFullDatatypeDefinition (string signature, int param1, int param2) {
            // Example: ("NUMBER(,)", 6, 2) gives "NUMBER(6,2)" and ("VARCHAR()", 50, x) gives
            // "VARCHAR(50)"; a signature with no placeholders comes back unchanged.
            int paramsCount = GetDatatypeParamsCount (signature);
            switch (paramsCount) {
                case 2:
                    signature = signature.Replace ("(,)", "(" + param1 + "," + param2 + ")");
                    break;
                case 1:
                    signature = signature.Replace ("()", "(" + param1 + ")");
                    break;
            }
            return signature;
        }

        /// <summary>
        /// Any level other than "Logical" is used as a driver key, so an unknown key makes the
        /// dictionary indexer throw KeyNotFoundException.
        /// </summary>
        public string GetFullDatatypeDefinition (string level) {
            if (level == "Logical") {
                return GetFullDatatypeDefinition (Logical.Datatype, Logical.DatatypeParam1, Logical.DatatypeParam2);
            } else { // "Physical"
                return GetFullDatatypeDefinition (
                    Physical [level].Datatype,
                    Physical [level].DatatypeParam1,
                    Physical [level].DatatypeParam2);
            }
        }
    }
}

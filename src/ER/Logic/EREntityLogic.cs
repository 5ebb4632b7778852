/*
 * Models an ER entity that serializes to XML with its comment, attributes and geometry, and
 * answers questions about its place in the diagram. Navigation runs through two back-pointers: the
 * entity's Parent list and that list's Parent diagram. Relationship and discriminator queries scan
 * the diagram's lists and compare entity references or IDs. Key and relationship collection
 * methods recurse along identifying and non-many-to-many links.
 */
using System.Xml.Serialization;
using ERConstructor.ER.Logic.Layers.Physical.Entity;

namespace ERConstructor.ER.Logic
{
    public class EREntityLogic : GenericLogic<ERConstructor.ER.Geometry.EREntityGeometry, ERConstructor.ER.Logic.Layers.Logical.GenericLogicalElement, ERConstructor.ER.Logic.Layers.Physical.Entity.PhysicalEntitiesDictionary>
    {
        /// <summary>
        /// Excluded from XML, so it is not restored when a diagram is loaded.
        /// </summary>
        [XmlIgnore]
        public string IDCurrentKey = ""; // current key

        [XmlAttribute("comment")]
        public string Comment = "";

        private ERAttributesList attributeList = new ERAttributesList();
        /// <summary>
        /// Both the getter and the setter re-attach the list to this entity, so its Parent points
        /// here whether the list was replaced by the serializer or by code.
        /// </summary>
        [XmlArrayItem("attribute")]
        [XmlArray("attributes")]
        public ERAttributesList AttributeList
        {
            get
            {
                attributeList.Parent = this;
                return attributeList;
            }
            set 
            {
                attributeList = value;
                attributeList.Parent = this;
            }
        }

        /// <summary>
        /// Entity list that holds this entity
        /// </summary>
        [XmlIgnore]
        public new EREntitiesList Parent
        {
            get
            {
                // Returns null if the base parent is not an EREntitiesList.
                return base.Parent as EREntitiesList;
            }
            set
            {
                base.Parent = value;
            }
        }

        [XmlElement("geometry")]
        public new ERConstructor.ER.Geometry.EREntityGeometry Geometry
        {
            get
            {
                return base.Geometry as ERConstructor.ER.Geometry.EREntityGeometry;
            }
            set
            {
                base.Geometry = value;
            }
        }

        public ERDiagramLogic ParentDiagram
        {
            get
            {
                // Requires the entity to sit in an EREntitiesList whose Parent is set; otherwise
                // this dereferences null.
                return this.Parent.Parent;
            }
        }

        /// <summary>
        /// Relationships in which this entity is the child. The result list is attached to the
        /// diagram but added with AddNotOwnItem, so the relationships keep their own owners.
        /// </summary>
        public ERRelationshipsList GetParentRelations()
        {
            ERRelationshipsList ent = new ERRelationshipsList();
            ent.Parent = this.ParentDiagram;
            foreach (ERRelationshipLogic rel in this.ParentDiagram.RelationshipList)
            {
                if (rel.ChildEntity == this)
                    ent.AddNotOwnItem(rel);
            }

            return ent;
        }

        /// <summary>
        /// Mirror of GetParentRelations: gathers relationships in which this entity is the parent.
        /// </summary>
        public ERRelationshipsList GetChildRelations()
        {
            ERRelationshipsList ent = new ERRelationshipsList();
            ent.Parent = this.ParentDiagram;
            foreach (ERRelationshipLogic rel in this.ParentDiagram.RelationshipList)
            {
                if (rel.ParentEntity == this)
                    ent.AddNotOwnItem(rel);
            }

            return ent;
        }

        /// <summary>
        /// True when at least one parent relationship is identifying and not many-to-many; any
        /// other mix of parent relationships gives false.
        /// </summary>
        public bool IsDependentEntity()
        {
            ERRelationshipsList ent = GetParentRelations();
            foreach (ERRelationshipLogic rel in ent)
            {
                if (rel.IsIdentifying && (rel.Cardinality != ERConstructor.ER.Geometry.ERCardinality.ManyToMany))
                    return true;
            }

            return false;
        }

        public bool HasPrimaryKey()
        {
            foreach (ERAttributeLogic attr in this.AttributeList)
            {
                if (attr.IsPrimaryKey)
                    return true;
            }

            return false;
        }

        public bool HasForeignKey()
        {
            foreach (ERAttributeLogic attr in this.AttributeList)
            {
                if (attr.IsForeignKey)
                    return true;
            }

            return false;
        }

        // Primary or not primary
        public ERAttributesList SliceAttributeList(bool primaryKey)
        {
            ERAttributesList attrList = new ERAttributesList();
            // Reads the field directly rather than the property, so the getter's parent
            // re-attachment does not run here.
            attrList.Parent = this.attributeList.Parent;

            // Partitions the attributes by key flag: with attributes A(PK), B and C(PK), true
            // yields A and C and false yields B.
            foreach (ERAttributeLogic attr in this.attributeList)
            {
                if (primaryKey && attr.IsPrimaryKey)
                    attrList.AddNotOwnItem(attr);
                if (!primaryKey && !attr.IsPrimaryKey)
                    attrList.AddNotOwnItem(attr);
            }

            return attrList;
        }

        /// <summary>
        /// Walks up identifying, non-many-to-many parent links and appends each parent's
        /// primary-key attributes to keys. For C identified by B, and B identified by A, C collects
        /// B's keys and then A's.
        /// </summary>
        public void CollectForeignKeys(ref ERAttributesList keys)
        {
            ERRelationshipsList ent = GetParentRelations();
            foreach (ERRelationshipLogic rel in ent)
            {
                if (rel.IsIdentifying && (rel.Cardinality != ERConstructor.ER.Geometry.ERCardinality.ManyToMany))
                {
                    foreach (ERAttributeLogic attr in rel.ParentEntity.SliceAttributeList(true))
                        keys.AddNotOwnItem(attr);
                    // The recursion runs after the direct parent's keys are added, so nearer
                    // ancestors' keys come first in the list.
                    rel.ParentEntity.CollectForeignKeys(ref keys);
                }
            }
        }

        /// <summary>
        /// Collects every relationship reachable downward from this entity, depth first, skipping
        /// many-to-many links.
        /// </summary>
        public void CollectChildRelationship(ref ERRelationshipsList relationships)
        {
            ERRelationshipsList ent = GetChildRelations();
            foreach (ERRelationshipLogic rel in ent)
            {
                // Self-relationships, where parent and child are the same entity, are skipped and
                // not descended into.
                if (rel.Cardinality != ERConstructor.ER.Geometry.ERCardinality.ManyToMany && rel.ParentEntity != rel.ChildEntity)
                {
                    relationships.AddNotOwnItem(rel);
                    rel.ChildEntity.CollectChildRelationship(ref relationships);
                }
            }
        }

        #region Discriminator
        /// <summary>
        /// Compares by ID rather than by reference.
        /// </summary>
        public bool IsDiscriminator()
        {
            foreach (var val in ParentDiagram.DiscriminatorList)
            {
                if (this.ID == val.discriminatorEntityID)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the first discriminator whose discriminatorEntityID matches, or null if there is
        /// none.
        /// </summary>
        public ERDiscriminatorLogic FindDiscriminator()
        {
            foreach (ERDiscriminatorLogic discriminator in ParentDiagram.DiscriminatorList)
            {
                if (discriminator.discriminatorEntityID == this.ID)
                    return discriminator;
            }

            return null;
        }

        /// <summary>
        /// Gathers discriminators in which this entity is either the parent or one of the child
        /// parts.
        /// </summary>
        public ERDiscriminatorList GetDiscriminatorList()
        {
            ERDiscriminatorList discriminatorList = new ERDiscriminatorList();
            discriminatorList.Parent = this.ParentDiagram;
            foreach (ERDiscriminatorLogic discriminator in ParentDiagram.DiscriminatorList)
            {
                if (this.ID == discriminator.parentEntityID)
                    discriminatorList.AddNotOwnItem(discriminator);
                // The child parts are checked even when the discriminator has already matched as a
                // parent.
                foreach (ChildPartDiscriminator childPart in discriminator.childPartDiscriminatorList)
                {
                    if (this.ID == childPart.ChildEntityID)
                        discriminatorList.AddNotOwnItem(discriminator);
                }
            }

            return discriminatorList;
        }        
        #endregion Discriminator
    }
}

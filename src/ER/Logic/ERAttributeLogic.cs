/*
 * Models an entity attribute in the ER diagram: key and not-null flags, comment, a domain kept by
 * ID and display geometry, all mapped to XML. It also keeps foreign key copies in child entities
 * in step with this attribute, copying a primary key down child relationships, removing those
 * copies, and pushing domain or name changes to matching copies. Each propagation method walks the
 * relationships gathered by CollectChildRelationship, passes the current key ID from parent to
 * child through each entity's IDCurrentKey, and clears that field on every diagram entity at the
 * end.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ERConstructor.ER.Geometry;

namespace ERConstructor.ER.Logic
{
    public class ERAttributeLogic : GenericLogic<ERAttributeGeometry, Layers.Logical.GenericLogicalElement, Layers.Physical.Attribute.PhysicalAttributesDictionary>
    {
        [XmlAttribute("comment")]
        public string Comment = "";

        /// <summary>
        /// Holds the domain by ID; the Domain property resolves it through the diagram's domain
        /// list on each read.
        /// </summary>
        [XmlAttribute("domain")]
        public string domainID = "";

        [XmlIgnore]
        public new ERAttributesList Parent
        {
            get { return (ERAttributesList)base.Parent; }
            set { base.Parent = value; }
        }
        [XmlIgnore]
        public ERDomainLogic Domain
        {
            get { return this.ParentDiagram.DomainList.FindItemByID(domainID); }
            set
            {
                if (this.ParentDiagram.DomainList.IndexOf(value) == -1)
                {
                    throw new ArgumentException("Domain must be in diagram domain list");
                }
                domainID = value.ID;
            }
        }

        [XmlAttribute("isPrimary")]
        public bool IsPrimaryKey = false;

        [XmlAttribute("isForeign")]
        public bool IsForeignKey = false;

        [XmlAttribute("notNull")]
        public bool NotNull = false;

        [XmlElement("geometry")]
        public new ERAttributeGeometry Geometry
        {
            get { return base.Geometry as ERAttributeGeometry; }
            set { base.Geometry = value; }
        }

        public EREntityLogic ParentEntity
        {
            get
            {
                return this.Parent.Parent;
            }
        }
        public ERDiagramLogic ParentDiagram
        {
            get
            {
                return this.ParentEntity.Parent.Parent;
            }
        }

        /// <summary>
        /// Creates a new foreign key attribute in the diagram taking data from this one, links this attribute with a passed relationship, and returns attribute
        /// </summary>
        /// <param name="relationship">Relationship on the level of which foreign key should be done</param>
        /// <returns>Created foreign key attribute</returns>
        public ERAttributeLogic CrateFKAttribute(ERRelationshipLogic relationship)
        {
            // The copy is not added to any attribute list here; callers add it to the child
            // entity's list themselves.
            ERAttributeLogic childAttr = new ERAttributeLogic();
            childAttr.Logical.Name = this.Logical.Name;
            childAttr.Physical["Access"].Name = this.Physical["Access"].Name;
            childAttr.domainID = this.domainID;
            if (relationship.IsIdentifying)
            {
                childAttr.IsPrimaryKey = true;
            }
            else
            {
                childAttr.IsPrimaryKey = false;
            }
            childAttr.IsForeignKey = true;
            childAttr.NotNull = this.NotNull;
            childAttr.Comment = this.Comment;
            // Takes font and colour from the child entity's geometry, then clears bold on the
            // copy's font.
            childAttr.Geometry.ElementFont = relationship.ChildEntity.AttributeList.Parent.Geometry.ElementFont;
            childAttr.Geometry.ElementFont.Bold = false;
            childAttr.Geometry.FontColor = relationship.ChildEntity.AttributeList.Parent.Geometry.FontColor;
            // Pairs the parent attribute's ID with the copy's ID on the relationship.
            relationship.pkFkList.Add(new pkFk(this.ID, childAttr.ID));
            return childAttr;
        }

        /// <summary>
        /// Example: PK a in A, relationships A→B identifying and B→C non-identifying. A→B creates
        /// copy b' in B, adds B to used and moves BAttr to b'; B→C finds B's IDCurrentKey empty,
        /// sets it to b', and creates c' in C, but C is not added to used, so relationships below C
        /// get nothing.
        /// </summary>
        public void MigrateFKOnCreatPK()
        {
            if (!this.IsPrimaryKey)
            {
                return;
            }
            ERRelationshipsList rls = new ERRelationshipsList();
            this.ParentEntity.CollectChildRelationship(ref rls);
            ERAttributeLogic BAttr = this;
            BAttr.ParentEntity.IDCurrentKey = BAttr.ID;
            ERAttributeLogic attr;
            List<string> used = new List<string>();
            // A relationship is followed only when its parent is in used, so the walk depends on
            // rls listing each relationship before those below its child.
            used.Add(BAttr.ParentEntity.ID);
            foreach (ERRelationshipLogic rl in rls)
            {
                if (rl.IsIdentifying & used.Contains(rl.parentEntityID))
                {
                    // An empty IDCurrentKey means no key was chosen for this parent yet, so the
                    // last key attribute handled is taken.
                    if (rl.ParentEntity.IDCurrentKey == "")
                    {
                        rl.ParentEntity.IDCurrentKey = BAttr.ID;
                    }
                    BAttr = rl.ParentEntity.AttributeList.FindItemByID(rl.ParentEntity.IDCurrentKey);
                    // A copy is made only when the relationship has none for this key, which keeps
                    // repeated calls from adding duplicates.
                    if (rl.GetAttrFK(BAttr.ID) == null)
                    {
                        attr = BAttr.CrateFKAttribute(rl);
                        rl.ChildEntity.AttributeList.Add(attr);
                        // ParentEntity is read right after Add, so the new attribute must reach
                        // its entity through Parent by then.
                        used.Add(attr.ParentEntity.ID);
                        BAttr = attr;
                    }
                }
                // A non-identifying copy is not part of the child's key, so the child is not added
                // to used and the key goes no further.
                if (!rl.IsIdentifying & used.Contains(rl.parentEntityID))
                {
                    if (rl.ParentEntity.IDCurrentKey == "")
                    {
                        rl.ParentEntity.IDCurrentKey = BAttr.ID;
                    }
                    BAttr = rl.ParentEntity.AttributeList.FindItemByID(rl.ParentEntity.IDCurrentKey);
                    if (rl.GetAttrFK(BAttr.ID) == null)
                    {
                        attr = BAttr.CrateFKAttribute(rl);
                        rl.ChildEntity.AttributeList.Add(attr);
                    }
                }
            }
            // IDCurrentKey is scratch state that must start empty, as the checks above rely on;
            // clearing it on every entity lets the next call begin fresh.
            foreach (EREntityLogic en in this.ParentDiagram.EntityList)
            {
                en.IDCurrentKey = "";
            }
        }

        /// <summary>
        /// Removes the copies of this key from child entities, handing each removed copy's ID to
        /// its entity through IDCurrentKey so relationships further down remove their copy too. It
        /// runs over every collected relationship, identifying or not, and does not check
        /// IsPrimaryKey.
        /// </summary>
        public void RemigrateFKOnDeletePK()
        {
            ERRelationshipsList rls = new ERRelationshipsList();
            this.ParentEntity.CollectChildRelationship(ref rls);
            ERAttributeLogic BAttr = this;
            this.ParentEntity.IDCurrentKey = BAttr.ID;
            string idOldKey = "";
            pkFk assos;
            foreach (ERRelationshipLogic rl in rls)
            {
                idOldKey = rl.ParentEntity.IDCurrentKey;
                BAttr = rl.GetAttrFK(idOldKey);
                rl.ChildEntity.AttributeList.Remove(BAttr);
                // When the relationship has no copy, BAttr is null and reading its ID throws into
                // the empty catch, so that child's IDCurrentKey stays empty and the chain below it
                // stops.
                try
                {
                    assos = new pkFk(idOldKey, BAttr.ID);
                    rl.pkFkList.Remove(assos);
                    rl.ChildEntity.IDCurrentKey = BAttr.ID;
                }
                catch
                {
                }
            }
            foreach (EREntityLogic en in this.ParentDiagram.EntityList)
            {
                en.IDCurrentKey = "";
            }
        }

        /// <summary>
        /// Pushes a domain change to copies of this attribute; usedIdDomain is the new domain and
        /// this.domainID must still hold the old one, since a copy changes only when its domain
        /// matches. Example: a moves from D1 to D2; copy b in B holds D1, becomes D2 and B joins
        /// used; copy c in C holds D3 and stays, so copies below C keep D1.
        /// </summary>
        public void MigrateDomain(string usedIdDomain)
        {
            ERRelationshipsList rls = new ERRelationshipsList();
            this.ParentEntity.CollectChildRelationship(ref rls);
            string idOldKey = this.ID;
            this.ParentEntity.IDCurrentKey = idOldKey;
            ERAttributeLogic attr;
            List<string> used = new List<string>();
            used.Add(this.ParentEntity.ID);
            foreach (ERRelationshipLogic rl in rls)
            {
                idOldKey = rl.ParentEntity.IDCurrentKey;
                attr = rl.GetAttrFK(idOldKey);
                if (this.domainID != usedIdDomain)
                {
                    // A null attr, or the Domain setter's ArgumentException, lands in the empty
                    // catch and skips this relationship.
                    try
                    {
                        if (this.domainID == attr.domainID & used.Contains(rl.parentEntityID))
                        {
                            used.Add(rl.childEntityID);
                            rl.ChildEntity.AttributeList.FindItemByID(attr.ID).Domain = this.ParentDiagram.DomainList.FindItemByID(usedIdDomain);
                        }
                    }
                    catch { }
                }
                // The child's key ID is passed on even when its domain was left alone, so the walk
                // reaches deeper copies; used decides whether they change.
                if (attr != null)
                {
                    rl.ChildEntity.IDCurrentKey = attr.ID;
                }
            }
            foreach (EREntityLogic en in this.ParentDiagram.EntityList)
            {
                en.IDCurrentKey = "";
            }
        }

        /// <summary>
        /// Pushes a rename to copies of this attribute; call it before renaming, since copies are
        /// matched on this attribute's current names. used1 tracks the logical chain and used2 the
        /// physical one. A physical rename sets usedName on every engine whose copy name matched; a
        /// logical rename also sets usedName as the physical name of copies whose physical name
        /// matched this attribute's.
        /// </summary>
        public void MigrateName(string usedName, bool isLogical)
        {
            ERRelationshipsList rls = new ERRelationshipsList();
            this.ParentEntity.CollectChildRelationship(ref rls);
            string idOldKey = this.ID;
            this.ParentEntity.IDCurrentKey = idOldKey;
            ERAttributeLogic attr;
            List<string> used1 = new List<string>();
            used1.Add(this.ParentEntity.ID);
            List<string> used2 = new List<string>();
            used2.Add(this.ParentEntity.ID);
            foreach (ERRelationshipLogic rl in rls)
            {
                idOldKey = rl.ParentEntity.IDCurrentKey;
                attr = rl.GetAttrFK(idOldKey);
                if (!isLogical)//Otherwise physical
                {
                    foreach (string eng in this.Physical.Keys)
                    {
                        try
                        {
                            if (this.Physical[eng].Name != usedName && this.Physical[eng].Name == attr.Physical[eng].Name & used2.Contains(rl.parentEntityID))
                            {
                                used2.Add(rl.childEntityID);
                                rl.ChildEntity.AttributeList.FindItemByID(attr.ID).Physical[eng].Name = usedName;
                            }
                        }
                        catch { }
                    }
                }
                else if (isLogical)//Or logical
                {
                    if (this.Logical.Name != usedName)
                    {
                        try
                        {
                            if (this.Logical.Name == attr.Logical.Name & used1.Contains(rl.parentEntityID))
                            {
                                used1.Add(rl.childEntityID);
                                rl.ChildEntity.AttributeList.FindItemByID(attr.ID).Logical.Name = usedName;
                            }
                            foreach (string eng in this.Physical.Keys)
                            {
                                if (this.Physical[eng].Name == attr.Physical[eng].Name & used2.Contains(rl.parentEntityID))
                                {
                                    used2.Add(rl.childEntityID);
                                    rl.ChildEntity.AttributeList.FindItemByID(attr.ID).Physical[eng].Name = usedName;
                                }
                            }
                        }
                        catch { }
                    }
                }
                if (attr != null)
                {
                    rl.ChildEntity.IDCurrentKey = attr.ID;
                }
            }
            foreach (EREntityLogic en in this.ParentDiagram.EntityList)
            {
                en.IDCurrentKey = "";
            }
        }

        /// <summary>
        /// Finds the discriminator associated with subentity the attribute belongs to
        /// </summary>
        /// <returns></returns>
        public ERDiscriminatorLogic FindDiscriminator()
        {
            // Compares this attribute's ID with each discriminator's categorizingAttributeID and
            // returns the first match in list order.
            foreach (ERDiscriminatorLogic Discriminator in this.ParentDiagram.DiscriminatorList)
            {
                if (this.ID == Discriminator.categorizingAttributeID)
                {
                    return Discriminator;
                }
            }
            return null;//Return null if not found
        }
    }
}

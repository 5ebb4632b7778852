/*
 * Models a discriminator in an ER diagram: a parent entity, a discriminator entity, a parent
 * relationship and child parts, each pairing a child entity with its relationship. Links are
 * stored as string IDs and resolved on each access through the diagram reached by Parent.Parent.
 * Parent is XML-ignored, so it must be assigned after loading before these properties are used.
 * DeleteRelationship and DeleteEntity cascade removals across the diagram's entity, relationship
 * and discriminator lists.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ERConstructor.ER.Logic.Layers.Logical;
using ERConstructor.ER.Geometry;
using ERConstructor.ER.Logic.Layers.Physical;

namespace ERConstructor.ER.Logic
{
    /// <summary>
    /// As a struct, List.Remove matches it by equal field values.
    /// </summary>
    public struct ChildPartDiscriminator
    {
        public string ChildEntityID;
        public string ChildRelationshipID;
        public ChildPartDiscriminator(EREntityLogic childEntity, ERRelationshipLogic childRelationship)
        {
            ChildEntityID = childEntity.ID;
            ChildRelationshipID = childRelationship.ID;
        }
    }

	public class ERDiscriminatorLogic : GenericLogic<ERDiscriminatorGeometry, GenericLogicalElement, PhysicalElementsDictionary>
	{
		[XmlAttribute("categoryHierarhy")]
		public ERCategoryHierarchy CategoryHierarchy;

		[XmlIgnore]
		public ERDiscriminatorList Parent
		{
			get { return base.Parent as ERDiscriminatorList; }
			set { base.Parent = value; }
		}

		public ERDiagramLogic ParentDiagram
		{
			get { return Parent.Parent; }
		}

		[XmlIgnore]
		public EREntityLogic ParentEntity
		{
			// The getter resolves by ID on every read. The setter only accepts entities already in
			// the diagram's entity list and stores just the ID.
			get { return ParentDiagram.EntityList.FindItemByID(parentEntityID); }
			set
			{
				if (ParentDiagram.EntityList.IndexOf(value) == -1)
				{
					throw new ArgumentException("Entity must be in diagram entities list");
				}
				parentEntityID = value.ID;
			}
		}

		[XmlIgnore]
		public EREntityLogic DiscriminatorEntity
		{
			get { return ParentDiagram.EntityList.FindItemByID(discriminatorEntityID); }
			set
			{
				if (ParentDiagram.EntityList.IndexOf(value) == -1)
				{
					throw new ArgumentException("Entity must be in diagram entities list");
				}
				discriminatorEntityID = value.ID;
			}
		}

		[XmlIgnore]
		public ERRelationshipLogic ParentRelationship
		{
			get { return ParentDiagram.RelationshipList.FindItemByID(parentRelationshipID); }
			set
			{
				if (ParentDiagram.RelationshipList.IndexOf(value) == -1)
				{
					throw new ArgumentException("Entity must be in diagram entities list");
				}
				parentRelationshipID = value.ID;
			}
		}

		[XmlElement("geometry")]
		public ERDiscriminatorGeometry Geometry
		{
			get { return base.Geometry as ERDiscriminatorGeometry; }
			set { base.Geometry = value; }
		}

		/// <summary>
		/// Updates discriminator bookkeeping around a relationship being deleted, but does not
		/// remove that relationship itself. DeleteEntity removes it afterwards.
		/// </summary>
		public void DeleteRelationship(ERRelationshipLogic relationship)
		{
			// The relationship leads into a discriminator entity, so the whole discriminator is
			// torn down: this discriminator, the discriminator entity, and every child
			// relationship found by ID.
			if (relationship.ChildEntity.IsDiscriminator())
			{
				ParentDiagram.DiscriminatorList.Remove(this);
				relationship.ChildEntity.Parent.Remove(relationship.ChildEntity);
				foreach (ChildPartDiscriminator childPart in childPartDiscriminatorList)
				{
					ERRelationshipLogic childRelationship = relationship.Parent.FindItemByID(childPart.ChildRelationshipID);
					childRelationship.Parent.Remove(childRelationship);
				}
			}
			if (relationship.ParentEntity.IsDiscriminator())
			{
				// The relationship leaves a discriminator entity, so its matching child part is
				// dropped. With two parts, deleting one leaves Count 1 and nothing else changes.
				// Deleting the second leaves 0, and the parent relationship, discriminator entity
				// and this discriminator go too.
				ERDiscriminatorLogic discriminator = relationship.ParentEntity.FindDiscriminator();
				foreach (ChildPartDiscriminator childPart in discriminator.childPartDiscriminatorList)
				{
					if (childPart.ChildRelationshipID != relationship.ID)
					{
						continue;
					}
					// Removing from the enumerated list is tolerated only because the loop breaks
					// right after.
					relationship.ParentEntity.FindDiscriminator().childPartDiscriminatorList.Remove(childPart);
					if (relationship.ParentEntity.FindDiscriminator().childPartDiscriminatorList.Count == 0)
					{
						ERRelationshipLogic parentRelationship = relationship.ParentEntity.FindDiscriminator().ParentRelationship;
						parentRelationship.Parent.Remove(parentRelationship);
						relationship.ParentEntity.Parent.Remove(relationship.ParentEntity);
						ParentDiagram.DiscriminatorList.Remove(this);
					}
					break;
				}
			}
		}

		/// <summary>
		/// An entity that is neither the parent nor a listed child entity leaves everything
		/// unchanged.
		/// </summary>
		public void DeleteEntity(EREntityLogic entity)
		{
			if (entity.ID == parentEntityID)
			{
				// This runs first, while ParentRelationship can still be found by ID, because the
				// loop below may remove it.
				ParentRelationship.DeleteMigrateAttribute();
				ERRelationshipsList relationships = ParentDiagram.RelationshipList;
				int index = 0;
				// The index advances only when nothing was removed, since RemoveAt shifts the next
				// item into the current slot.
				while (index < relationships.Count)
				{
					if (relationships[index].ParentEntity == DiscriminatorEntity
						|| relationships[index].ChildEntity == DiscriminatorEntity)
					{
						relationships.RemoveAt(index);
					}
					else
					{
						index++;
					}
				}
				// The deleted entity itself is not removed here.
				entity.Parent.Remove(DiscriminatorEntity);
				ParentDiagram.DiscriminatorList.Remove(this);
				return;
			}
			foreach (ChildPartDiscriminator childPart in childPartDiscriminatorList)
			{
				if (entity.ID == childPart.ChildEntityID)
				{
					// Only the first child part matching the entity is handled.
					DeleteRelationship(ParentDiagram.RelationshipList.FindItemByID(childPart.ChildRelationshipID));
					ParentDiagram.RelationshipList.Remove(ParentDiagram.RelationshipList.FindItemByID(childPart.ChildRelationshipID));
					break;
				}
			}
		}

        //Идентификатор родительской ER-сущности дискриминатора.
		[XmlAttribute("parentEntity")]
		public string parentEntityID = "";

        //Идентификатор ER-сущности-дискриминатора.
        [XmlAttribute("discriminatorEntity")]
        public string discriminatorEntityID = "";

        //Идентификатор родительской связи дискриминатора.
		[XmlAttribute("parentRelationship")]
		public string parentRelationshipID = "";

        //Список отношений child part всех дочерних ER-сущностей дискриминатора.
        [XmlArrayItem(typeof(ChildPartDiscriminator))]
        public List<ChildPartDiscriminator> childPartDiscriminatorList = new List<ChildPartDiscriminator>();

        //Идентификатор атрибута-категории.
        [XmlAttribute("categorizingAtribute")]
        public string categorizingAttributeID = "";

		[XmlAttribute("comment")]
		public string Comment = "";

		public ERDiscriminatorLogic()
		{
		}
	}
}

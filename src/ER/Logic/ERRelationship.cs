/*
 * Holds the data of a relationship between a parent and a child entity: cardinality, whether it is
 * identifying, null permission, verb phrases and referential-integrity actions. It also keeps the
 * pkFk pairs that tie each parent attribute to the foreign-key attribute made for it in the child.
 * The entities are stored only by ID and are resolved through ParentDiagram, so the relationship
 * must sit in a list whose Parent diagram is set. MigrateFKOnCreatRelationship creates the child's
 * foreign-key attributes, and DeleteMigrateAttribute removes them through the same pkFk pairs.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ERConstructor.Utils;
using ERConstructor.ER.Logic.Layers.Physical;
using ERConstructor.ER.Logic.Layers.Logical;
using ERConstructor.ER.Geometry;

namespace ERConstructor.ER.Logic
{
	/// <summary>
	/// Pairs the ID of a parent-entity attribute with the ID of the foreign-key attribute in the
	/// child entity.
	/// </summary>
	public struct pkFk
	{
		public string IDPKParentEntity;
		public string IDFKChildEntity;
		public pkFk (string ID_PK, string ID_FK)
		{
			IDPKParentEntity = ID_PK;
			IDFKChildEntity = ID_FK;
		}
	}

	[Serializable]
	public class ERRelationshipLogic : GenericLogic<ERRelationshipGeometry,
		GenericLogicalElement, PhysicalElementsDictionary>
	{
		[XmlArrayItem(typeof(pkFk))]
		public List<pkFk> pkFkList = new List<pkFk>();
		
		/// <summary>
		/// Uses the first pair whose parent-side ID matches and looks up its child attribute by ID.
		/// Returns null when no pair matches.
		/// </summary>
		public ERAttributeLogic GetAttrFK (string ID_PK)
		{
			foreach (var pkFK in pkFkList)
			{
				if (pkFK.IDPKParentEntity == ID_PK)
				{
					return ChildEntity.AttributeList.FindItemByID (pkFK.IDFKChildEntity);
				}
			}

			return null;
		}

		/// <summary>
		/// Searches the attributes returned by ParentEntity.SliceAttributeList(true) for one that
		/// is paired with ID_FK. The first match in attribute order wins, and null is returned when
		/// there is none.
		/// </summary>
		public ERAttributeLogic GetAttrPK (string ID_FK)
		{
			foreach (var erAttrFK in ParentEntity.SliceAttributeList(true))
			{
				foreach (var pkFK in pkFkList)
				{
					if (ID_FK == pkFK.IDFKChildEntity && erAttrFK.ID == pkFK.IDPKParentEntity)
					{
						return erAttrFK ;
					}
				}
				
			}

			return null;
		}

		[XmlAttribute("verbPhraseParentToChild")]
		public string VerbPhraseParentToChild = "";

		[XmlAttribute("verbPhraseChildToParent")]
		public string VerbPhraseChildToParent = "";

		[XmlAttribute("parentEntity")]
		public string parentEntityID = "";

		[XmlIgnore]
		public EREntityLogic ParentEntity
		{
			// The entity is looked up by ID each time, so it follows whatever entity in the
			// diagram currently has that ID.
			get
			{
				return ParentDiagram.EntityList.FindItemByID(parentEntityID);
			}
			set
			{
				// Only entities already in the diagram's EntityList are accepted. Anything else
				// throws ArgumentException before the ID is changed.
				if (ParentDiagram.EntityList.IndexOf(value) == -1)
				{
					throw new ArgumentException("Entity must be in diagram entities list");
				}
				parentEntityID = value.ID;
			}
		}

		[XmlAttribute("childEntity")]
		public string childEntityID = "";

		[XmlIgnore]
		public EREntityLogic ChildEntity
		{
			get
			{
				return ParentDiagram.EntityList.FindItemByID(childEntityID);
			}
			set
			{
				if (ParentDiagram.EntityList.IndexOf(value) == -1)
				{
					throw new ArgumentException("Entity must be in diagram entities list");
				}
				childEntityID = value.ID;
			}
		}

		[XmlAttribute("cardinality")]
		public ERCardinality Cardinality = ERCardinality.OneToOneMore;

		/// <summary>
		/// Used only when Cardinality is OneToExactly, where it is drawn as the child-end label.
		/// </summary>
		[XmlAttribute("cardinalityValue")]
		public int ExactlyCardinalityValue = 2;
		
		[XmlAttribute("isIdentifying")]
		public bool IsIdentifying = true;

		[XmlAttribute("allowNulls")]
		public bool AllowNulls = true;

		[XmlAttribute("comment")]
		public string Comment = "";

		[XmlElement("geometry")]
		public new ERRelationshipGeometry Geometry
		{
			get
			{
				return base.Geometry as ERRelationshipGeometry;
			}
			set
			{
				base.Geometry = value;
			}
		}

		[XmlIgnore]
		public new ERRelationshipsList Parent
		{
			get
			{
				return base.Parent as ERRelationshipsList;
			}
			set
			{
				base.Parent = value;
			}
		}

		public ERDiagramLogic ParentDiagram
		{
			get
			{
				// This reaches through the owning list, so a relationship not yet placed in a list
				// with a diagram has no diagram. Every entity lookup above depends on it.
				return Parent.Parent;
			}
		}

		[XmlElement("riActions")]
		public DictionaryEx<string, ERRIAction> RIActions = new DictionaryEx<string, ERRIAction>();

		//del migrate attribute
		public void DeleteMigrateAttribute()
		{
			// For each parent attribute that has a paired foreign key, the child's IDCurrentKey is
			// set to that key and RemigrateFKOnDeletePK is called on it. Only then is the key
			// removed from the child.
			ERAttributesList parentEntAttrKeys = ParentEntity.SliceAttributeList(true);

			foreach(ERAttributeLogic keyAttr in parentEntAttrKeys)
			{
				ERAttributeLogic fKofkeyAttr = GetAttrFK(keyAttr.ID);
				if (fKofkeyAttr != null)
				{
					ChildEntity.IDCurrentKey = fKofkeyAttr.ID;
					ChildEntity.AttributeList.FindItemByID(fKofkeyAttr.ID).RemigrateFKOnDeletePK();
					ChildEntity.AttributeList.Remove(fKofkeyAttr);
				}
			}
		}

		public void MigrateFKOnCreatRelationship()
		{
			// Each new foreign-key attribute is added to the child's list before
			// MigrateFKOnCreatPK is called on it.
			ERAttributesList parentEntAttrKeys = ParentEntity.SliceAttributeList(true);

			foreach(ERAttributeLogic keyAttr in parentEntAttrKeys)
			{
				ERAttributeLogic newFKAttr = keyAttr.CrateFKAttribute(this);
				ChildEntity.AttributeList.Add(newFKAttr);
				newFKAttr.MigrateFKOnCreatPK();
			}
		}

		/// <summary>
		/// True when this relationship is the parent relationship of any discriminator or the
		/// relationship of any of its child parts. Draw uses this to skip the ending symbols.
		/// </summary>
		public bool IsDiscriminatorRelationship()
		{
			foreach(ERDiscriminatorLogic discriminator in ParentDiagram.DiscriminatorList)
			{
				//parent rel id
				if (ID == discriminator.parentRelationshipID)
				{
					return true;
				}
				
				//child partdiscriminator's rel id
				foreach(ChildPartDiscriminator childDisc in discriminator.childPartDiscriminatorList)
				{
					if(ID == childDisc.ChildRelationshipID)
					{
						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Runs the same search as IsDiscriminatorRelationship but returns the first discriminator
		/// that matches, in list order. Returns null when there is none.
		/// </summary>
		public ERDiscriminatorLogic FindDiscriminator()
		{
			foreach(ERDiscriminatorLogic discriminator in ParentDiagram.DiscriminatorList)
			{
				//parent rel id
				if (ID == discriminator.parentRelationshipID)
				{
					return discriminator;
				}
				
				//child partdiscriminator's rel id
				foreach(ChildPartDiscriminator childDisc in discriminator.childPartDiscriminatorList)
				{
					if(ID == childDisc.ChildRelationshipID)
					{
						return discriminator;
					}
				}
			}
			return null;
		}
	}
}

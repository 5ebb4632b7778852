/*
 * Holds a diagram's relationships by ID. Parent links back to the owning diagram and is not
 * serialized.
 */
using System;
using System.Xml.Serialization;
using ERConstructor.Utils;
using ERConstructor.Geometry;

namespace ERConstructor.ER.Logic
{
	[Serializable]
	public class ERRelationshipsList : IdList<ERRelationshipLogic>
	{
		[XmlIgnore]
		public ERDiagramLogic Parent = null;
	}
}

/*
 * List of a diagram's discriminators; Parent, not serialized, points back to that diagram.
 */
using System.Xml.Serialization;

namespace ERConstructor.ER.Logic
{
	public class ERDiscriminatorList : ERConstructor.Utils.IdList<ERDiscriminatorLogic>
	{
		[XmlIgnore]
		public ERDiagramLogic Parent;

		public ERDiscriminatorList() : base()
		{
		}
	}
}

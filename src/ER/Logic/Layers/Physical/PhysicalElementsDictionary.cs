using System.Collections.Generic;

namespace ERConstructor.ER.Logic.Layers.Physical
{
	/// <summary>
	/// Dictionary of physical elements.
	/// </summary>
	public class PhysicalElementsDictionary : GenericPhysicalElementsDictionary<GenericPhysicalElement>
	{

		/// <summary>
		/// XmlSerializer needs a parameterless constructor to deserialize this type.
		/// </summary>
		public PhysicalElementsDictionary() : base()
		{
		}
	}
}

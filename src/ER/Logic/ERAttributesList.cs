/*
 * Lists an entity's attributes; Parent points back to that entity and is not serialized.
 */
using System.Xml.Serialization;
using ERConstructor.Utils;

namespace ERConstructor.ER.Logic
{
    public class ERAttributesList : IdList<ERAttributeLogic>
    {

        [XmlIgnore]
        public EREntityLogic Parent;

        public ERAttributesList()
        {

        }
    }
}

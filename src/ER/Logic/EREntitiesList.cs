/*
 * Holds a diagram's entities and points back to the diagram that owns them.
 */
namespace ERConstructor.ER.Logic
{
    /// <summary>
    /// Entity list
    /// </summary>
    public class EREntitiesList : Utils.IdList<EREntityLogic>
    {
        [System.Xml.Serialization.XmlIgnore]
        public ERDiagramLogic Parent;
    }
}

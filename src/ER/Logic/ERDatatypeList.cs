/*
 * Serializes a list of datatypes under the XML root element "types".
 */
using System.Xml.Serialization;
using ERConstructor.Utils;

namespace ERConstructor.ER.Logic
{
    [XmlRootAttribute("types")]
    public class ERDatatypeList : IdList<ERDatatypeLogic>
    {

    }
}

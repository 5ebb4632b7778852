/*
 * Physical-layer dictionaries implement this single member: a Parent property of type ILogic that
 * callers can both read and assign.
 */
using System.Data.OleDb;
using System.Windows.Forms;
using ERConstructor.Forms;
using ERConstructor.ER.Geometry;
using ERConstructor.ER.Logic;
using ERConstructor.ER.Logic.Layers;
using ERConstructor.ER.Logic.Layers.Physical;
using System.Xml.Serialization;

namespace ERConstructor.ER.Logic.Layers.Physical
{
    public interface IGenericPhysicalElementsDictionary
    {
        ILogic Parent { get; set; }
    }
}

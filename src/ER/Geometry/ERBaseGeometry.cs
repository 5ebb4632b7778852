/*
 * Shared diagram-element vocabulary: which part of an element is measured or placed, cardinalities
 * and relationship endings, and the IGeometry contract. Each geometry measures and positions its
 * parts with a Graphics, draws at a base point, answers hit tests, collects child geometries under
 * a point, and selects or deselects its children.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Xml.Serialization;

using ERConstructor.Geometry;
using ERConstructor.ER.Logic;
using ERConstructor.ER.Logic.Layers;
using ERConstructor.ER.Logic.Layers.Logical;
using ERConstructor.ER.Logic.Layers.Physical;

namespace ERConstructor.ER.Geometry
{
    public enum ElementPart
    {
        Client = 0,
        Caption,
        Frame,
        Childs,
        /// <summary>
        /// Length has the value 4, one past Childs.
        /// </summary>
        Length
    }

    public enum ERCardinality
    {
        OneToZeroOneMore = 0,
        OneToOneMore,
        OneToOne,
        OneToZeroOne,
        OneToExactly,
        ManyToMany
    }

    public enum ERRelationshipEnding
    {
        ZeroOneMore,
        OneMore,
        One,
        ZeroOne,
        Exactly
    }

    public interface IGeometry
    {
        ILogic Logic { get; set; }

        bool Selected { get; set; }

        Size GetElementSize(Graphics g, ElementPart part);
        Point GetElementPosition(Graphics g, ElementPart part);

        void Draw(Graphics g, int x, int y, GeometryDrawParams drawParams);

        bool IsPointInElement(Graphics g, int x, int y);

        void GetChildElementsAtPoint(Graphics g, int x, int y, List<IGeometry> geometries);

        void SelectAll();
        void DeselectAll();
    }
}

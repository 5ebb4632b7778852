/*
 * Holds the base type for a diagram element's drawn form and a set of rendering options.
 * GenericGeometry serializes position, font and colours. It also holds a link to its logic element
 * and a selection flag, and neither of these is serialized. Most of its methods throw
 * NotImplementedException, so each concrete geometry must override size, position, drawing,
 * hit-testing of children and selection. GetElementRect and IsPointInElement are built only from
 * GetElementSize and GetElementPosition, so they work once those two are overridden.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Xml.Serialization;
using ERConstructor.Geometry;
using ERConstructor.ER.Geometry;
using ERConstructor.ER.Logic;
using ERConstructor.Properties;

namespace ERConstructor.ER.Geometry {
    /// <summary>
    /// Options passed to Draw; the default constructor gives an opaque drawing with grid, shadows,
    /// antialiasing and ClearType text.
    /// </summary>
    public class GeometryDrawParams {
        public bool Transparent;
        public bool DrawGrid = true;
        public bool DrawShadows = true;
        // graphics settings
        public SmoothingMode SmoothingMode = SmoothingMode.AntiAlias;
        public TextRenderingHint TextRenderingMode = TextRenderingHint.ClearTypeGridFit;
        public GeometryDrawParams () { }
        public GeometryDrawParams (bool drawGrid, bool transparent, bool drawShadows, SmoothingMode smoothingMode, TextRenderingHint textRenderingMode) {
            this.DrawGrid = drawGrid;
            this.Transparent = transparent;
            this.DrawShadows = drawShadows;
            this.SmoothingMode = smoothingMode;
            this.TextRenderingMode = textRenderingMode;
        }
    }

    public class GenericGeometry : IGeometry {
        [XmlElement ("position")]
        public PointEx Position = new PointEx (0, 0);

        [XmlElement ("font")]
        public FontEx ElementFont = new FontEx ("Tahoma", 10, FontStyle.Regular);
        [XmlElement ("foreColor")]
        public ColorEx ForeColor = Color.Black;
        [XmlElement ("backColor")]
        public ColorEx BackColor = Color.Empty;
        [XmlElement ("fontColor")]
        public ColorEx FontColor = Color.Black;

        /// <summary>
        /// Not serialized; GenericLogic sets it when it creates or is given a geometry, which
        /// restores the link after loading.
        /// </summary>
        private ILogic logic;
        [XmlIgnore]
        public ILogic Logic { // logic element
            get { return logic; }
            set { logic = value; }
        }

        private bool selected;
        [XmlIgnore]
        public bool Selected {
            get { return selected; }
            set { selected = value; }
        }

        /// <summary>
        /// Subclasses must override this; the base version always throws.
        /// </summary>
        public virtual Size GetElementSize (Graphics g, ElementPart part) {
            throw new NotImplementedException ("Method GetElementSize is not implemented");
        }

        public virtual Point GetElementPosition (Graphics g, ElementPart part) { /* relative to position */
            throw new NotImplementedException ("Method GetElementPosition is not implemented");
        }

        /// <summary>
        /// The result is relative to Position, not absolute. Example: a part of size 100x40 at
        /// relative (5,20) gives the rectangle (5,20,100,40).
        /// </summary>
        public Rectangle GetElementRect (Graphics g, ElementPart part) {
            Rectangle elementRect = new Rectangle ();
            elementRect.Size = GetElementSize (g, part);
            elementRect.Offset (GetElementPosition (g, part));
            return elementRect;
        }

        public virtual void Draw (Graphics g, int x, int y, GeometryDrawParams drawParams) { /* x, y = Position */
            throw new NotImplementedException ("Method Draw is not implemented");
        }

        public virtual Point GetMiddlePoint (Graphics g) { /* used in connectors to link with nearest corner */
            throw new NotImplementedException ("Method GetMiddlePoint is not implemented");
        }

        /// <summary>
        /// Adds Position to the client part's relative offset to get absolute coordinates. Example:
        /// Position (200,100), offset (0,20) and size 120x60 cover x 200..319 and y 120..179,
        /// because Rectangle.Contains excludes the right and bottom edges.
        /// </summary>
        public virtual bool IsPointInElement (Graphics g, int x, int y) {
            Point clientPos = GetElementPosition (g, ElementPart.Client);
            Size clientSize = GetElementSize (g, ElementPart.Client);
            Rectangle clientRect = new Rectangle (Position.X + clientPos.X, Position.Y + clientPos.Y, clientSize.Width, clientSize.Height);
            return clientRect.Contains (new Point (x, y));
        }

        public virtual void GetChildElementsAtPoint (Graphics g, int x, int y, List<IGeometry> geometries) {/* get list of all children found at point x,y */
            throw new NotImplementedException ("Method GetChildElementAtPoint is not implemented");
        }

        public virtual void SelectAll () {
            throw new NotImplementedException ("Method SelectAll is not implemented");
        }

        public virtual void DeselectAll () {
            throw new NotImplementedException ("Method DeselectAll is not implemented");
        }
    }
}

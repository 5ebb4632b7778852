/*
 * Draws an ER relationship as a polyline through Nodes and answers hit-tests against it.
 * GetFirstVisibleNodeIndex and GetLastVisibleNodeIndex find where the line leaves the parent
 * entity's box and enters the child's. SliceNodes uses those two indexes to cut out the visible
 * run, and Draw, GetEdgeIndexAt and the verb-phrase placement all work on that run. Draw strokes
 * the line, then puts an ending symbol at each end of the visible run in the diagram's notation
 * (IE crow's-foot marks or IDEF1X dots, diamonds and letters), then draws the two verb phrases at
 * the middle of the run.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using ERConstructor.Geometry;
using ERConstructor.ER.Logic;

namespace ERConstructor.ER.Geometry
{
    using Geometry = ERConstructor.Geometry;

    [Serializable]
    public class ERRelationshipGeometry : GenericGeometry
    {
        /// <summary>
        /// Node coordinates are serialized under "nodes" elements. Entity rectangles are offset by
        /// entity Position before they are compared with nodes, so the nodes are taken as diagram
        /// coordinates.
        /// </summary>
        [XmlArrayItem("nodes")]
        [XmlArray("nodes")]
        public PointExList Nodes = new PointExList();

        /// <summary>
        /// Returns null when the base Logic is not an ERRelationshipLogic, because of the `as`
        /// cast.
        /// </summary>
        [XmlIgnore]
        public new ERRelationshipLogic Logic
        {
            get
            {
                return base.Logic as ERRelationshipLogic;
            }
            set
            {
                base.Logic = value;
            }
        }

        /// <summary>
        /// Draws one IE-notation ending at p, with its marks laid out along one axis away from p
        /// according to dir. Any dir without a case, such as Direction.None, draws nothing at all,
        /// not even the text. size is the mark length and d = size / 2 is the half-width, so size
        /// 10 gives marks spanning p.Y ± 5.
        /// </summary>
        public static void DrawERRelationshipEnding(Graphics g, Pen pen, Brush brush, Font font, Point p, int size, Geometry.Direction dir, ERCardinality cardinality, bool allowNulls, bool isChildEnding, int cardinalityExactly)
        {
            ERRelationshipEnding ending = ERRelationshipEnding.One;
            // Many-to-many ignores isChildEnding and allowNulls, so both ends get the one-or-more
            // mark.
            if (cardinality == ERCardinality.ManyToMany)
            {
                ending = ERRelationshipEnding.OneMore;
            }
            else
            {
                // A child-ending cardinality with no case here keeps the default One ending.
                if (isChildEnding)
                {
                    switch (cardinality)
                    {
                        case ERCardinality.OneToZeroOneMore: ending = ERRelationshipEnding.ZeroOneMore; break;
                        case ERCardinality.OneToOneMore: ending = ERRelationshipEnding.OneMore; break;
                        case ERCardinality.OneToOne: ending = ERRelationshipEnding.One; break;
                        case ERCardinality.OneToZeroOne: ending = ERRelationshipEnding.ZeroOne; break;
						case ERCardinality.OneToExactly: ending = ERRelationshipEnding.Exactly; break;
                    }
                }
                else
                {
                    // The parent end only shows optional or mandatory one, chosen by allowNulls.
                    ending = allowNulls ? ERRelationshipEnding.ZeroOne : ERRelationshipEnding.One;
                }
            }
			// Only the Exactly ending carries text, the number from cardinalityExactly. Every
			// other ending draws an empty string.
			string cardExactlyText = "";
			if (ending == ERRelationshipEnding.Exactly)
			{
				cardExactlyText = cardinalityExactly.ToString();
			}
			Size cardExactlyTextSize = g.MeasureString(cardExactlyText, font).ToSize();
			Size cardExactlyTextCenterSize = new Size(cardExactlyTextSize.Width / 2, cardExactlyTextSize.Height / 2);
            int d = size / 2;
            // The flags combine into marks: ZeroOneMore sets all three flags, OneMore sets one and
            // more, and ZeroOne sets zero and one. Exactly sets none of them, so it is drawn as
            // text only.
            bool zero = ending == ERRelationshipEnding.ZeroOne || ending == ERRelationshipEnding.ZeroOneMore;
            bool one = ending == ERRelationshipEnding.OneMore || ending == ERRelationshipEnding.One || ending == ERRelationshipEnding.ZeroOne || ending == ERRelationshipEnding.ZeroOneMore;
            bool more = ending == ERRelationshipEnding.OneMore || ending == ERRelationshipEnding.ZeroOneMore;

            switch (dir)
            {
                case Geometry.Direction.Left:
                    if (zero)
                    {
                        // The "zero" circle sits 1 pixel beyond the bar. It is d wide and size
                        // tall, so it is narrow along the line.
                        g.DrawEllipse(pen, p.X + size + 1, p.Y - d, d, size);
                    }
                    if (one)
                    {
                        g.DrawLine(pen, p.X + size, p.Y - d, p.X + size, p.Y + d);
                    }
                    if (more)
                    {
                        // The crow's foot fans out to ±d at p and converges on the line at
                        // distance size, the same place as the bar.
                        g.DrawLine(pen, p.X, p.Y - d, p.X + size, p.Y);
                        g.DrawLine(pen, p.X, p.Y, p.X + size, p.Y);
                        g.DrawLine(pen, p.X, p.Y + d, p.X + size, p.Y);
                    }
					// The text is centred horizontally on the bar position and placed just below
					// the line.
					g.DrawString(cardExactlyText, font, brush, p.X + size - cardExactlyTextCenterSize.Width, p.Y + d);
                    break;
                case Geometry.Direction.Right:
                    if (zero)
                    {
                        g.DrawEllipse(pen, p.X - size - d - 1, p.Y - d, d, size);
                    }
                    if (one)
                    {
                        g.DrawLine(pen, p.X - size, p.Y - d, p.X - size, p.Y + d);
                    }
                    if (more)
                    {
                        g.DrawLine(pen, p.X, p.Y - d, p.X - size, p.Y);
                        g.DrawLine(pen, p.X, p.Y, p.X - size, p.Y);
                        g.DrawLine(pen, p.X, p.Y + d, p.X - size, p.Y);
                    }
					g.DrawString(cardExactlyText, font, brush, p.X - size - cardExactlyTextCenterSize.Width, p.Y + d);
                    break;
                case Geometry.Direction.Top:
                    if (zero)
                    {
                        g.DrawEllipse(pen, p.X - d, p.Y + size + 1, size, d);
                    }
                    if (one)
                    {
                        g.DrawLine(pen, p.X - d, p.Y + size, p.X + d, p.Y + size);
                    }
                    if (more)
                    {
                        g.DrawLine(pen, p.X - d, p.Y, p.X, p.Y + size);
                        g.DrawLine(pen, p.X, p.Y, p.X, p.Y + size);
                        g.DrawLine(pen, p.X + d, p.Y, p.X, p.Y + size);
                    }
					// On vertical lines the text goes to the right of the line, d + 1 pixels over,
					// and is centred vertically on the bar position.
					g.DrawString(cardExactlyText, font, brush, p.X + d + 1, p.Y + size - cardExactlyTextCenterSize.Height);
                    break;
                case Geometry.Direction.Bottom:
                    if (zero)
                    {
                        g.DrawEllipse(pen, p.X - d, p.Y - size - d - 1, size, d);
                    }
                    if (one)
                    {
                        g.DrawLine(pen, p.X - d, p.Y - size, p.X + d, p.Y - size);
                    }
                    if (more)
                    {
                        g.DrawLine(pen, p.X - d, p.Y, p.X, p.Y - size);
                        g.DrawLine(pen, p.X, p.Y, p.X, p.Y - size);
                        g.DrawLine(pen, p.X + d, p.Y, p.X, p.Y - size);
                    }
					g.DrawString(cardExactlyText, font, brush, p.X + d + 1, p.Y - size - cardExactlyTextCenterSize.Height);
                    break;
            }
        }

        /// <summary>
        /// Draws one IDEF1X-notation ending. The child end gets a filled dot plus an optional
        /// label. The parent end gets a hollow diamond when allowNulls is set. Many-to-many puts a
        /// dot on both ends. As with the IE version, a dir with no case draws nothing.
        /// </summary>
        private static void DrawIdef1xRelationshipEnding(Graphics g, Pen pen, Brush brush, Font font, Point p, int size, Geometry.Direction dir, ERCardinality cardinality, bool allowNulls, bool isChildEnding, int cardinalityExactly)
        {
            string str = "";
            if (isChildEnding)
            {
                // OneToZeroOneMore and ManyToMany have no case, so their child end shows no label.
                switch (cardinality)
                {
                    case ERCardinality.OneToOne: str = "1"; break;
					case ERCardinality.OneToExactly: str = cardinalityExactly.ToString() ; break;
                    case ERCardinality.OneToOneMore: str = "P"; break;
                    case ERCardinality.OneToZeroOne: str = "Z"; break;
                }
            }
            Size strSize = g.MeasureString(str, font).ToSize();
            Size strSizeCorrected = new Size(strSize.Width / 2, strSize.Height / 2);
            int d = size / 2;
            bool solid = isChildEnding || cardinality == ERCardinality.ManyToMany;
            // Only the parent end can show the hollow diamond.
            bool hollow = isChildEnding ? false : allowNulls;

            switch (dir)
            {
                case Geometry.Direction.Left:
                    if (solid)
                    {
                        g.FillEllipse(brush, p.X, p.Y - d, size, size);
                    }
                    if (hollow)
                    {
                        // The diamond runs from p to p + size along the line and is size wide,
                        // with its side corners at the midpoint ±d. It is closed by repeating p.
                        g.DrawLines(pen, new Point[] {
							new Point(p.X, p.Y),
							new Point(p.X + d, p.Y - d),
							new Point(p.X + size, p.Y),
							new Point(p.X + d, p.Y + d),
							new Point(p.X, p.Y) });
                    }
					g.DrawString(str, font, brush, p.X+size-strSizeCorrected.Width, p.Y+d);
                    break;
                case Geometry.Direction.Right:
                    if (solid)
                    {
                        g.FillEllipse(brush, p.X - size, p.Y - d, size, size);
                    }
                    if (hollow)
                    {
                        g.DrawLines(pen, new Point[] {
							new Point(p.X, p.Y),
							new Point(p.X - d, p.Y - d),
							new Point(p.X - size, p.Y),
							new Point(p.X - d, p.Y + d),
							new Point(p.X, p.Y) });
                    }
					g.DrawString(str, font, brush, p.X-size-strSizeCorrected.Width, p.Y+d);
                    break;
                case Geometry.Direction.Top:
                    if (solid)
                    {
                        g.FillEllipse(brush, p.X - d, p.Y, size, size);
                    }
                    if (hollow)
                    {
                        g.DrawLines(pen, new Point[] {
							new Point(p.X, p.Y),
							new Point(p.X + d, p.Y + d),
							new Point(p.X, p.Y + size),
							new Point(p.X - d, p.Y + d),
							new Point(p.X, p.Y) });
                    }
					g.DrawString(str, font, brush, p.X+d+1, p.Y+size-strSizeCorrected.Height);
                    break;
                case Geometry.Direction.Bottom:
                    if (solid)
                    {
                        g.FillEllipse(brush, p.X - d, p.Y - size, size, size);
                    }
                    if (hollow)
                    {
                        g.DrawLines(pen, new Point[] {
							new Point(p.X, p.Y),
							new Point(p.X + d, p.Y - d),
							new Point(p.X, p.Y - size),
							new Point(p.X - d, p.Y - d),
							new Point(p.X, p.Y) });
                    }
					g.DrawString(str, font, brush, p.X+d+1, p.Y-size-strSizeCorrected.Height);
                    break;
            }
        }

        /// <summary>
        /// Scans from the start of Nodes for the first node outside the parent entity's client
        /// rectangle. If every node is inside, it returns Nodes.Count. Shrinking the rectangle by 1
        /// means a node lying exactly on the entity's left or top border counts as outside, so it
        /// is visible.
        /// </summary>
        public int GetFirstVisibleNodeIndex(Graphics g)
        {
            Rectangle parentVisibleEntRect = Logic.ParentEntity.Geometry.GetElementRect(g, ElementPart.Client);
            parentVisibleEntRect.Offset(Logic.ParentEntity.Geometry.Position);
            parentVisibleEntRect.Inflate(-1, -1);

            for (int i = 0; i < Nodes.Count; i++)
            {
                if (!parentVisibleEntRect.Contains(Nodes[i]))
                {
                    return i;
                }
            }

            return Nodes.Count;
        }

        /// <summary>
        /// Mirror of GetFirstVisibleNodeIndex for the child end. It scans backwards and returns -1
        /// when every node is inside the child entity.
        /// </summary>
        public int GetLastVisibleNodeIndex(Graphics g)
        {
            Rectangle ChildVisibleEntRect;
            
            // When the child's logical name is empty, the Frame rectangle is used instead of the
            // Client rectangle.
            if (Logic.ChildEntity.Logical.Name != "")
            {
                ChildVisibleEntRect = Logic.ChildEntity.Geometry.GetElementRect(g, ElementPart.Client);
            }
            else
            {
                ChildVisibleEntRect = Logic.ChildEntity.Geometry.GetElementRect(g, ElementPart.Frame);
            }

            ChildVisibleEntRect.Offset(Logic.ChildEntity.Geometry.Position);
            ChildVisibleEntRect.Inflate(-1, -1);


            for (int i = Nodes.Count - 1; i >= 0; i--)
            {
                if (!ChildVisibleEntRect.Contains(Nodes[i]))
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Splits Nodes into three copied lists: the nodes before firstVisible (inside the parent),
        /// the nodes after lastVisible (inside the child), and the run between them. Because the i
        /// &lt; firstVisible test comes first, a node counted inside both boxes goes to firstNodes.
        /// Example: 6 nodes, firstVisible 1, lastVisible 4 gives lists of 1, 4 and 1 nodes.
        /// </summary>
        private void SliceNodes(Graphics g, out PointExList firstNodes, out PointExList visibleNodes, out PointExList lastNodes)
        {
            int firstVisible = GetFirstVisibleNodeIndex(g);
            int lastVisible = GetLastVisibleNodeIndex(g);

            firstNodes = new PointExList();
            visibleNodes = new PointExList();
            lastNodes = new PointExList();

            // The nodes are copied into new PointEx objects, so changing the sliced lists does not
            // move Nodes.
            for (int i = 0; i < Nodes.Count; i++)
            {
                if (i < firstVisible)
                {
                    firstNodes.Add(new PointEx(Nodes[i]));
                }
                else if (i > lastVisible)
                {
                    lastNodes.Add(new PointEx(Nodes[i]));
                }
                else
                {
                    visibleNodes.Add(new PointEx(Nodes[i]));
                }
            }
        }

        private PointExList SliceVisibleNodes(Graphics g)
        {
            PointExList first, visible, last;
            SliceNodes(g, out first, out visible, out last);

            return visible;
        }

        /// <summary>
        /// Returns the Nodes index of the visible segment within 4 pixels of (X, Y), or -1 when
        /// there is none. Adding firstVisible turns an index in the visible run back into an index
        /// in Nodes. For example, with firstVisible 2, a hit on visible segment 0 returns 2.
        /// </summary>
        public int GetEdgeIndexAt(Graphics g, int X, int Y)
        {
            PointExList Visiblenodes = SliceVisibleNodes(g);
            int firstVisible = GetFirstVisibleNodeIndex(g);

            for (int i = 0; i < Visiblenodes.Count - 1; i++)
            {
                Line l = new Line(Visiblenodes[i].X, Visiblenodes[i].Y,
                    Visiblenodes[i + 1].X, Visiblenodes[i + 1].Y);
                if (l.HasPoint(new PointEx(X, Y), 4, true))
                {
                    return firstVisible + i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Valid indexes run from 0 to Nodes.Count - 2, each naming the segment from node index to
        /// index + 1. A zero-length segment reports Vertical, because X is tested first. A segment
        /// that is neither horizontal nor vertical throws, just like an index out of range.
        /// </summary>
        public Orientation GetEdgeOrientation(int index)
        {
            if (index < 0 || index > Nodes.Count - 2)
            {
                throw new ArgumentException();
            }
            if (Nodes[index].X == Nodes[index + 1].X)
            {
                return Orientation.Vertical;
            }
            if (Nodes[index].Y == Nodes[index + 1].Y)
            {
                return Orientation.Horizontal;
            }
            throw new ArgumentException();
        }

        public override void Draw(Graphics g, int x, int y, GeometryDrawParams drawParams)
        {
            if (Nodes.Count == 0)
            {
                return;
            }

            g.SmoothingMode = drawParams.SmoothingMode;
            g.TextRenderingHint = drawParams.TextRenderingMode;

            // Everything drawn below uses only the visible run, so the line and its endings stop
            // at the entity borders.
            PointExList Visiblenodes = SliceVisibleNodes(g);

            int firstVisible = GetFirstVisibleNodeIndex(g);
            int lastVisible = GetLastVisibleNodeIndex(g);

            Pen dotPen = new Pen(ForeColor, 1.0f);
            // Non-identifying relationships are dashed, 8 on and 4 off, except many-to-many, which
            // stays solid like identifying ones.
            if (!Logic.IsIdentifying && Logic.Cardinality != ERCardinality.ManyToMany)
            {
                dotPen.DashStyle = DashStyle.Custom;
                dotPen.DashCap = DashCap.Round;
                dotPen.DashPattern = new float[] { 8.0f, 4.0f };
            }
            try
            {
                // Any exception from stroking the line is swallowed so the endings and text are
                // still attempted.
                g.DrawLines(dotPen, Visiblenodes);
            }
            catch
            {
            }
            // The endings are always drawn solid, whatever dash the line used.
            dotPen.DashStyle = DashStyle.Solid;
            
            // Discriminator relationships get no ending symbols, only the line and the verb
            // phrases.
            if (!Logic.IsDiscriminatorRelationship())
            {
                PointEx parentPoint = new PointEx(0, 0);
                PointEx childPoint = new PointEx(0, 0);

                Geometry.Direction parentDir = Geometry.Direction.None;
                Geometry.Direction childDir = Geometry.Direction.None;

                try
                {
                    // parentPoint and childPoint are set before the neighbour lookups. If
                    // firstVisible is 0 or lastVisible is the last index, the lookup of Nodes[-1]
                    // or Nodes[Count] throws after the points are set. Both directions then stay
                    // None and the ending methods draw nothing for either end.
                    parentPoint = Visiblenodes[0];
                    childPoint = Visiblenodes[Visiblenodes.Count - 1];
                    // The neighbours are the last node inside the parent and the first node inside
                    // the child. Each is compared with the end of the visible run to get the
                    // direction of the ending symbol.
                    PointEx prevNode = (Nodes[firstVisible - 1]);
                    PointEx nextNode = (Nodes[lastVisible + 1]);
                    parentDir = prevNode.GetPointRelativeLocation(parentPoint);
                    childDir = nextNode.GetPointRelativeLocation(childPoint);
                }
                catch
                {
                }

                SolidBrush brush = new SolidBrush(ForeColor);

                switch (Logic.ParentDiagram.Notation)
                {
                    case ERNotation.IE:
                        // Null-allowed marks are shown only for non-identifying relationships,
                        // because AllowNulls is combined with !IsIdentifying.
                        DrawERRelationshipEnding(g, dotPen, brush, ElementFont, parentPoint, Consts.Sizes.RELATIONSHIP_ENDING_SIZE, parentDir,
                            Logic.Cardinality, Logic.AllowNulls && !Logic.IsIdentifying, false, Logic.ExactlyCardinalityValue);
                        DrawERRelationshipEnding(g, dotPen, brush, ElementFont, childPoint, Consts.Sizes.RELATIONSHIP_ENDING_SIZE, childDir,
                            Logic.Cardinality, Logic.AllowNulls && !Logic.IsIdentifying, true, Logic.ExactlyCardinalityValue);
                        break;
                    case ERNotation.Idef1x:
                        DrawIdef1xRelationshipEnding(g, dotPen, brush, ElementFont, parentPoint, Consts.Sizes.RELATIONSHIP_ENDING_SIZE, parentDir,
                            Logic.Cardinality, Logic.AllowNulls && !Logic.IsIdentifying, false, Logic.ExactlyCardinalityValue);
                        DrawIdef1xRelationshipEnding(g, dotPen, brush, ElementFont, childPoint, Consts.Sizes.RELATIONSHIP_ENDING_SIZE, childDir,
                            Logic.Cardinality, Logic.AllowNulls && !Logic.IsIdentifying, true, Logic.ExactlyCardinalityValue);
                        break;
                }
                brush.Dispose();
            }
            dotPen.Dispose();

            // Any exception in the selection highlight or the verb-phrase drawing is swallowed, so
            // a failure here only leaves the text undrawn.
            try
            {
                if (Selected)
                {
                    // The selection is shown as a 3-pixel stroke over the visible run, drawn on
                    // top of the line and its endings.
                    Pen selectedPen = new Pen(Consts.Colors.SHADE_COLOR_1, 3.0f);
                    g.DrawLines(selectedPen, Visiblenodes);
                    selectedPen.Dispose();
                }

                PointEx verbPhrasePosition = PositionVerbPhrase(Visiblenodes);

                SolidBrush drawBrushP = new SolidBrush(FontColor);
                // The parent-to-child phrase is drawn above the midpoint and the child-to-parent
                // phrase below it, each centred horizontally. When both are present, " /" is
                // appended to the upper phrase. Its width is still measured without the " /", so
                // the slash extends past the centred text.
                if (Logic.VerbPhraseParentToChild!="" & Logic.VerbPhraseChildToParent!="")
                {
                    g.DrawString(Logic.VerbPhraseParentToChild + " /", ElementFont, drawBrushP, verbPhrasePosition.X - g.MeasureString(Logic.VerbPhraseParentToChild, ElementFont).Width / 2
                        , verbPhrasePosition.Y - g.MeasureString(Logic.VerbPhraseParentToChild, ElementFont).Height);
                    g.DrawString(Logic.VerbPhraseChildToParent, ElementFont, drawBrushP, verbPhrasePosition.X - g.MeasureString(Logic.VerbPhraseChildToParent, ElementFont).Width / 2
                        , verbPhrasePosition.Y);
                }
                else
                {
                    g.DrawString(Logic.VerbPhraseParentToChild, ElementFont, drawBrushP, verbPhrasePosition.X - g.MeasureString(Logic.VerbPhraseParentToChild, ElementFont).Width / 2
                        , verbPhrasePosition.Y - g.MeasureString(Logic.VerbPhraseParentToChild, ElementFont).Height);
                    g.DrawString(Logic.VerbPhraseChildToParent, ElementFont, drawBrushP, verbPhrasePosition.X - g.MeasureString(Logic.VerbPhraseChildToParent, ElementFont).Width / 2
                        , verbPhrasePosition.Y);
                }
                drawBrushP.Dispose();
            }
            catch
            {
            }
            }

        /// <summary>
        /// Places the verb phrases at the middle of the visible run. An odd count uses the middle
        /// node: 5 nodes give index 2. An even count uses the integer midpoint of the two middle
        /// nodes: 4 nodes average nodes 1 and 2, and (10,0) and (15,0) give (12,0).
        /// </summary>
        private PointEx PositionVerbPhrase(PointExList visNodes)
        {
            if (visNodes.Count % 2 != 0)
            {
                return visNodes[(visNodes.Count - 1) / 2];
            }
            else
            {
                return new PointEx((visNodes[(visNodes.Count - 1) / 2].X + (visNodes[(visNodes.Count - 1) / 2 + 1].X - visNodes[(visNodes.Count - 1) / 2].X) / 2),
					(visNodes[(visNodes.Count - 1) / 2].Y + (visNodes[(visNodes.Count - 1) / 2 + 1].Y - visNodes[(visNodes.Count - 1) / 2].Y) / 2));
            }
        }

        /// <summary>
        /// Hit-tests only the inner segments, from node 1 to node Count - 2, skipping the first and
        /// last segments. With fewer than 4 nodes it always returns false. Each segment's box is
        /// normalized and grown by half the grid size on every side; grid size 10 gives a 5-pixel
        /// margin around the segment.
        /// </summary>
        public override bool IsPointInElement(Graphics g, int x, int y)
        {
            Point p = new Point(x, y);
            // The query point is shifted by this geometry's Position before it is compared with
            // the node coordinates.
            p.Offset(Position);
            for (int i = 1; i < Nodes.Count - 2; i++)
            {
                Rectangle r = new Rectangle(Nodes[i].X, Nodes[i].Y, Nodes[i + 1].X - Nodes[i].X, Nodes[i + 1].Y - Nodes[i].Y);
                r = RectangleEx.Normalize(r);
                r.Inflate(Logic.ParentDiagram.Geometry.GridSize / 2, Logic.ParentDiagram.Geometry.GridSize / 2);
                if (r.Contains(p))
                {
                    return true;
                }
            }

            return false;
        }

        public override void SelectAll()
        {
        }

        public override void DeselectAll()
        {
        }

        public ERRelationshipGeometry() { }
    }
}

/*
 * Lays out and draws either an ordinary entity box or a discriminator symbol. For an entity, sizes
 * are built up from the inside. Childs first calls ArrangeChildElements, which moves the
 * attributes, and then reads their extents. Frame pads Childs, and Client adds the caption on top
 * of Frame. Draw takes these rectangles at the base point and paints the frame, the splitter line,
 * the name and each attribute. For a discriminator, size and shape depend on the diagram notation
 * and the category hierarchy. Hit tests and selection go to the attributes, and
 * RearrangeRelationships reroutes every relationship that touches this entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using ERConstructor.Geometry;
using ERConstructor.ER.Logic;
using ERConstructor.ER.Logic.Layers;
using ERConstructor.ER.Logic.Layers.Physical;

namespace ERConstructor.ER.Geometry
{
    public class EREntityGeometry : GenericGeometry
    {
        /// <summary>
        /// EREntityLogic object assigned to this geometry
        /// </summary>
        [XmlIgnore]
        public EREntityLogic Logic
        {
            // The as cast gives null when the base Logic is not an EREntityLogic, and the members
            // below would then throw when they use Logic.
            get { return base.Logic as EREntityLogic; }
            set { base.Logic = value; }
        }
        /// <summary>
        /// Calculates size of each element.
        /// </summary>
        /// <param name="g">Graphics object where geometry will be drawn.</param>
        /// <param name="part">ElementPart to calculate size for.</param>
        /// <returns>Size of ElementPart.</returns>
        public override Size GetElementSize(Graphics g, ElementPart part)
        {
            // Sizes for an ordinary entity. Example: Childs is 100x40, so Frame is 106x46; with a
            // caption 16 high, Client is 106x65.
            if ((Logic.IsDiscriminator() == false))
            {
                switch (part)
                {
                    case ElementPart.Frame:
                        Size s = GetElementSize(g, ElementPart.Childs);
                        return new Size(s.Width + 6, s.Height + 6);

                    case ElementPart.Caption:
                        // SizeF.ToSize truncates, so a name measured at 57.8 wide counts as 57.
                        return g.MeasureString(Logic.Logical.Name, ElementFont).ToSize();
                        
                    case ElementPart.Childs:
                        // The arrange step comes before the loop, so every attribute Position is
                        // current when its far edge (Position plus size minus 3) is read.
                        Size label_s = GetElementSize(g, ElementPart.Caption);
                        Size childs_s = Size.Empty;

                        ArrangeChildElements(g);
                        foreach (ERAttributeLogic attrl in Logic.AttributeList)
                        {
                            Size attr_s = attrl.Geometry.GetElementSize(g, ElementPart.Client);
                            childs_s.Width = Math.Max(childs_s.Width, attrl.Geometry.Position.X + attr_s.Width - 3);
                            childs_s.Height = Math.Max(childs_s.Height, attrl.Geometry.Position.Y + attr_s.Height - 3);
                        }
                        // The width is kept at least the caption width minus 6, so that after
                        // Frame adds 6 the box is at least as wide as the name. A caption 120 wide
                        // gives Childs at least 114 and Frame at least 120.
                        childs_s.Width = Math.Max(childs_s.Width, label_s.Width - 6);

                        ERAttributesList pks = Logic.SliceAttributeList(true);
                        ERAttributesList attrs = Logic.SliceAttributeList(false);
                        // With no non-key attributes one empty row is reserved. If there are also
                        // no keys, a second row is reserved, so both sections keep some height.
                        if (attrs.Count == 0)
                        {
                            childs_s.Height = childs_s.Height + Consts.Sizes.EMPTY_ROW_HEIGHT;
                            if (pks.Count == 0)
                            {
                                childs_s.Height = childs_s.Height + Consts.Sizes.EMPTY_ROW_HEIGHT;
                            }
                        }

                        return childs_s;

                    case ElementPart.Client:
                        Size frame = GetElementSize(g, ElementPart.Frame);
                        Size caption = GetElementSize(g, ElementPart.Caption);

                        // The extra caption height plus 3 matches GetElementPosition, which puts
                        // the caption that far above the frame.
                        return new Size(frame.Width, frame.Height + caption.Height + 3);
                }
            }
            else
            {
                // In 'Discriminator, then return pure width and height for 'Discriminator
                switch (part)
                {
                    // A discriminator has no caption or children, so Frame and Client are the same
                    // size. The || skips the right side for IE. For any other notation, the
                    // non-short-circuit & still calls FindDiscriminator.
                    case ElementPart.Frame:
                        if ((Logic.ParentDiagram.Notation == ERNotation.IE)
                            || (((Logic.ParentDiagram.Notation == ERNotation.Idef1x)
                                & ((Logic.FindDiscriminator()).CategoryHierarchy == ERCategoryHierarchy.Inclusive))))
                        {
                            return new Size(Consts.Sizes.DISCRIMINATOR_RECT_WIDTH, 36);
                        }
                        else  // if Notation= IDEF.1x and it is exclusive category hierarchy
                        {
                            return new Size(Consts.Sizes.DISCRIMINATOR_RECT_WIDTH, Consts.Sizes.DISCRIMINATOR_RECT_HEIGHT); 
                        }
                    case ElementPart.Caption:
                        return Size.Empty;
                    case ElementPart.Childs:
                        return Size.Empty;
                    case ElementPart.Client:
                        if ((Logic.ParentDiagram.Notation == ERNotation.IE)
                            || (((Logic.ParentDiagram.Notation == ERNotation.Idef1x)
                                & ((Logic.FindDiscriminator()).CategoryHierarchy == ERCategoryHierarchy.Inclusive))))
                        {
                            return new Size(Consts.Sizes.DISCRIMINATOR_RECT_WIDTH, 36);
                        }
                        else  // if Notation= IDEF.1x and it is exclusive category hierarchy
                        {
                            return new Size(Consts.Sizes.DISCRIMINATOR_RECT_WIDTH, Consts.Sizes.DISCRIMINATOR_RECT_HEIGHT);
                        }
                }
            }
            // Reached for parts that have no case, such as Length.
            return Size.Empty;
        }

        /// <summary>
        /// Calculates ElementPart position relative to Client part.
        /// </summary>
        /// <param name="g">Graphics object where geometry will be drawn.</param>
        /// <param name="part">ElementPart to calculate position for.</param>
        /// <returns>Position of given ElementPart relative to Client position.</returns>
        public override Point GetElementPosition(Graphics g, ElementPart part)
        {
            // Offsets relative to the frame origin. Caption and Client both start caption height
            // plus 3 above the frame, so Client covers the caption and the frame. For a
            // discriminator the caption is empty, which gives (0, -3).
            switch (part)
            {
                case ElementPart.Frame:
                    return new Point(0, 0);

                case ElementPart.Client:
                case ElementPart.Caption:
                    return new Point(0, - GetElementSize(g, ElementPart.Caption).Height - 3);

                case ElementPart.Childs:
                    // Attributes start here. ArrangeChildElements uses this point as the first
                    // attribute's Position.
                    return new Point(Consts.Sizes.PADDING_SIZE, Consts.Sizes.PADDING_SIZE);
            }

            return Point.Empty;
        }
        
        /// <summary>
        /// Draw geometry.
        /// </summary>
        /// <param name="g">Graphics object to draw on.</param>
        /// <param name="x">X coordinate of base point.</param>
        /// <param name="y">Y coordinate of base point.</param>
        public override void Draw(Graphics g, int x, int y, GeometryDrawParams drawParams)
        {
            // check if entity is dependent
            if (Logic.IsDiscriminator() == false)
            {
                // A dependent entity gets rounded corners on its shadow, fill, outline and
                // selection outline.
                bool isdependent = Logic.IsDependentEntity();
                // IDEF1X enables to state whether the entity is dependent or not
                g.SmoothingMode = drawParams.SmoothingMode;
                g.TextRenderingHint = drawParams.TextRenderingMode;
                // GetElementRect rectangles are relative to the element, and each is moved by the
                // base point (x, y).
                Rectangle frame = GetElementRect(g, ElementPart.Frame);
                frame.Offset(x, y);
                Rectangle label = GetElementRect(g, ElementPart.Caption);
                label.Offset(x, y);
                Rectangle childs = GetElementRect(g, ElementPart.Childs);
                childs.Offset(x, y);

                if (BackColor != Color.Empty)
                {
                    if (drawParams.DrawShadows)
                    {
                        // The shadow uses BackColor at alpha 144, moved 4 px right and 4 px down.
                        // It is painted before the fill so the body covers it.
                        Color shadowColor = Color.FromArgb(144, BackColor.R, BackColor.G, BackColor.B);
                        SolidBrush shadowBackBrush = new SolidBrush(shadowColor);
                        Rectangle shadow_rect = frame;
                        shadow_rect.Offset(4, 4);
                        if (isdependent)  // it is true if the entity is dependent
                        {
                            GraphicsEx.FillRoundRect(g, shadowBackBrush, shadow_rect, Consts.Sizes.ROUND_RECT_CORNER_SIZE);
                        }
                        else
                        {
                            g.FillRectangle(shadowBackBrush, shadow_rect);
                        }
                        shadowBackBrush.Dispose();
                    }
                    SolidBrush b = new SolidBrush(BackColor);
                    
                    if (isdependent)   // it is true if the entity is dependent
                    {
                        GraphicsEx.FillRoundRect(g, b, frame, Consts.Sizes.ROUND_RECT_CORNER_SIZE);
                    }
                    else
                    {
                        g.FillRectangle(b, frame);
                    }
                    b.Dispose();
                }
                if (ForeColor != Color.Empty)
                {
                    Pen p = new Pen(ForeColor, 1);
                    if (isdependent)  // it is true if the entity is dependent
                    {
                        GraphicsEx.DrawRoundRect(g, p, frame, Consts.Sizes.ROUND_RECT_CORNER_SIZE);
                    }
                    else
                    {
                        g.DrawRectangle(p, frame);
                    }

                    // The line sits at frame top + 3 + the bottom of the last key attribute's
                    // Client rectangle. For example, top 100 and key bottom 35 give 138. If
                    // reading that rectangle throws, one empty row height is used instead.
                    int splitterLineY = frame.Top + 3;
                    try
                    {
                        Rectangle splitter = Logic.SliceAttributeList(true).GetLastItem().Geometry.GetElementRect(g, ElementPart.Client);
                        splitterLineY += splitter.Bottom;
                    }
                    catch (Exception)
                    {
                        splitterLineY += Consts.Sizes.EMPTY_ROW_HEIGHT;
                    } 
                    
                    g.DrawLine(p, frame.Left, splitterLineY, frame.Right, splitterLineY);
                    p.Dispose();
                }
                if (Selected)
                {
                    // The selection outline is a 3 px translucent black stroke drawn over the
                    // frame.
                    Pen p = new Pen(Consts.Colors.SHADE_COLOR_1, 3);
                    if (isdependent)  // it is true if the entity is dependent
                    {
                        GraphicsEx.DrawRoundRect(g, p, frame, Consts.Sizes.ROUND_RECT_CORNER_SIZE);
                    }
                    else
                    {
                        g.DrawRectangle(p, frame);
                    }
                    p.Dispose();
                }

                SolidBrush fontBrush = new SolidBrush(FontColor);

                // The name is drawn at the caption's top-left, which lies above the frame.
                g.DrawString(Logic.Logical.Name, ElementFont, fontBrush, label.Left, label.Top);
                fontBrush.Dispose();

                foreach (ERAttributeLogic attrl in Logic.AttributeList)
                {
                    // Each attribute gets the frame's top-left as its base point. The Positions
                    // set by ArrangeChildElements are offsets from the frame origin.
                    attrl.Geometry.Draw(g, frame.Left, frame.Top, drawParams);
                }
            }
            else
            {
                // if ER logic denotes Discriminator then draw Discriminator
                // Draw Discriminator with respect to notation type
                g.SmoothingMode = drawParams.SmoothingMode;
                g.TextRenderingHint = drawParams.TextRenderingMode;
                Rectangle frame = new Rectangle();
                Rectangle caption = new Rectangle();
                switch (Logic.ParentDiagram.Notation)
                {
                    case ERNotation.IE:
                        // In IE the fill and outline use a caption box 60 high. FillPie from 0
                        // sweeping -180 degrees runs counterclockwise, so only the upper half of
                        // the ellipse is painted.
                        frame = new Rectangle(x, y, Consts.Sizes.DISCRIMINATOR_RECT_WIDTH, Consts.Sizes.DISCRIMINATOR_RECT_HEIGHT);
                        caption = new Rectangle(x, y, Consts.Sizes.DISCRIMINATOR_RECT_WIDTH, 60);
                        if (BackColor != Color.Empty)
                        {
                            if (drawParams.DrawShadows)
                            {
                                Color shadowColor = Color.FromArgb(144, BackColor.R, BackColor.G, BackColor.B);
                                SolidBrush shadowBackBrush = new SolidBrush(shadowColor);
                                Rectangle shadow_rect = caption;
                                shadow_rect.Offset(4, 4);
                                g.FillPie(shadowBackBrush, shadow_rect, 0, -180);
                                shadowBackBrush.Dispose();
                            }
                            SolidBrush b = new SolidBrush(BackColor);
                            g.FillPie(b, caption, 0, -180);
                            b.Dispose();
                        }
                        if (ForeColor != Color.Empty)
                        {
                            // Draw Discriminator for IE notation
                            GraphicsEx.DrawDiscriminatorIE(g, ForeColor, caption, 1);
                            // Draw crossed lines when category hierarchy is exclusive
                            if (Logic.FindDiscriminator().CategoryHierarchy == ERCategoryHierarchy.Exclusive)
                            {
                                Pen crossPen = new Pen(ForeColor, 1);
                                // For an exclusive hierarchy, two diagonals across the middle half
                                // of the width form an X. They run from (x + w/4, y + h) to (x +
                                // 3w/4, y + h/5) and the other way.
                                g.DrawLine(crossPen, frame.X + frame.Width * 1f / 4f, frame.Y + frame.Height * 5f / 5f,
                                                                                                        frame.X + frame.Width * 3f / 4f, frame.Y + frame.Height * 1f / 5f);
                                g.DrawLine(crossPen, frame.X + frame.Width * 1f / 4f, frame.Y + frame.Height * 1f / 5f,
                                                                                     frame.X + frame.Width * 3f / 4f, frame.Y + frame.Height * 5f / 5f);  
                                crossPen.Dispose();
                            }
                        }
                        if (Selected)
                        {
                            GraphicsEx.DrawDiscriminatorIE(g, Consts.Colors.SHADE_COLOR_1, caption, 3);
                        }
                        break;
                    case ERNotation.Idef1x:
                        // if Notation is IDEF.1X then Draw Discriminator like solid circle
                        if (Logic.FindDiscriminator().CategoryHierarchy == ERCategoryHierarchy.Inclusive)
                        {
                            frame = new Rectangle(x, y, Consts.Sizes.DISCRIMINATOR_RECT_WIDTH, Consts.Sizes.DISCRIMINATOR_RECT_HEIGHT);
                            // The circle is 4/5 of the frame height wide and is centred at x + 25.
                            // Integer division runs first: a height of 30 gives a diameter of 24
                            // and a left edge of x + 25 - 12.
                            caption = new Rectangle(x + 25 - frame.Height / 2 / 5 * 4, y,
                                frame.Height / 5 * 4, frame.Height / 5 * 4);
                        }
                        else // If category hierarchy is exclusive
                        {
                            // In an exclusive hierarchy the frame is 24 high and the circle fills
                            // that height. Its left edge is x + 13, so it is also centred at x +
                            // 25.
                            frame = new Rectangle(x, y, Consts.Sizes.DISCRIMINATOR_RECT_WIDTH, 24);
                            caption = new Rectangle(x + 25 - frame.Height / 2, y,
                                frame.Height, frame.Height);
                        }
                        if (BackColor != Color.Empty)
                        {
                            if (drawParams.DrawShadows)
                            {
                                Color shadowColor = Color.FromArgb(144, BackColor.R, BackColor.G, BackColor.B);
                                SolidBrush shadowBackBrush = new SolidBrush(shadowColor);

                                Rectangle shadowCaption = caption;
                                shadowCaption.Offset(4, 4);
                                // The IDEF1X shadow is the whole circle plus its underline(s),
                                // moved 4 px like the body.
                                g.FillPie(shadowBackBrush, shadowCaption, 0, 360);
                                shadowBackBrush.Dispose();

                                Rectangle shadowFrame = frame;
                                shadowFrame.Offset(4, 4);

                                // Draw shadow
                                Pen shadowPen = new Pen(shadowColor, 1);
                                g.DrawLine(shadowPen, shadowFrame.X, shadowFrame.Y + shadowFrame.Height,
                                                                shadowFrame.X + shadowFrame.Width, shadowFrame.Y + shadowFrame.Height);
                                // Draw Line for Inclusive Category Hierarchy
                                if (Logic.FindDiscriminator().CategoryHierarchy == ERCategoryHierarchy.Inclusive)
                                {
                                    // The inclusive extra line is at 4/5 of the frame height,
                                    // which matches the bottom of the circle sized above.
                                    g.DrawLine(shadowPen, shadowFrame.X, shadowFrame.Y + shadowFrame.Height / 5 * 4,
                                            shadowFrame.X + shadowFrame.Width, shadowFrame.Y + shadowFrame.Height / 5 * 4);
                                }
                                shadowPen.Dispose();
                            }
                            SolidBrush b = new SolidBrush(BackColor);
                            g.FillPie(b, caption, 0, 360);
                            b.Dispose();
                        }
                        if (ForeColor != Color.Empty)
                        {
                            // Draw Discriminator for Notation IDEF.1X
                            GraphicsEx.DrawDiscriminatorIDEF1X(g, ForeColor, frame, caption, 1);
                            // Draw Line for Inclusive Category Hierarchy
                            if (Logic.FindDiscriminator().CategoryHierarchy == ERCategoryHierarchy.Inclusive)
                            {
                                Pen linePen = new Pen(ForeColor, 1);
                                // The inclusive extra line is drawn across the whole frame width,
                                // level with the circle's bottom.
                                g.DrawLine(linePen, frame.X, frame.Y + frame.Height / 5 * 4,
                                                frame.X + frame.Width, frame.Y + frame.Height / 5 * 4);
                                linePen.Dispose();
                            }
                        }
                        if (Selected)
                        {
                            GraphicsEx.DrawDiscriminatorIDEF1X(g, Consts.Colors.SHADE_COLOR_1, frame, caption, 3);
                            // Draw Line for Inclusive Category Hierarchy
                            if (Logic.FindDiscriminator().CategoryHierarchy == ERCategoryHierarchy.Inclusive)
                            {
                                Pen selectedPen = new Pen(Consts.Colors.SHADE_COLOR_1, 3);
                                g.DrawLine(selectedPen, frame.X, frame.Y + frame.Height / 5 * 4,
                                                                        frame.X + frame.Width, frame.Y + frame.Height / 5 * 4);
                                selectedPen.Dispose();
                            }
                        }
                        break;
                }
                // The categorizing attribute is looked up by ID in the discriminator's parent
                // entity. Nothing is drawn when the ID is empty.
                ERDiscriminatorLogic discriminator_logic = Logic.FindDiscriminator();
                if (discriminator_logic.categorizingAttributeID != "")
                {
                    // Draw name of Categorizing Attribute above the Discriminator, right of its middle
                    SolidBrush fontBrush = new SolidBrush(FontColor);
                    // The left edge is the circle centre (x + 25) plus the width of one space.
                    // Lifting the text by its measured height puts its bottom on the frame top.
                    g.DrawString(discriminator_logic.ParentEntity.AttributeList.FindItemByID(discriminator_logic.categorizingAttributeID).Logical.Name, ElementFont,
                        fontBrush, x + 25 + g.MeasureString(" ", ElementFont).Width,
                        frame.Y - (g.MeasureString(discriminator_logic.ParentEntity.AttributeList.FindItemByID(discriminator_logic.categorizingAttributeID).Logical.Name, ElementFont).Height));
                    fontBrush.Dispose();
                }
            }
        }

        /// <summary>
        /// Arrange and calculate size of childs.
        /// </summary>
        public void ArrangeChildElements(Graphics g)
        {
            // Called from GetElementSize for Childs, so every size query moves the attributes
            // again.
            Point p = GetElementPosition(g, ElementPart.Childs);
            int x = p.X;
            int y = p.Y;

            // PKs first, then others in the order added by user
            ERAttributesList pks = Logic.SliceAttributeList(true);
            // Key attributes are stacked first. Example with padding 3 and rows 16 high: two keys
            // sit at y 3 and 19, and y ends at 35.
            foreach (ERAttributeLogic attrl in pks)
            {
                attrl.Geometry.Position = new Point(x, y);
                y = y + attrl.Geometry.GetElementSize(g, ElementPart.Client).Height;
            }
            if (pks.Count == 0)
            {
                // When there are no keys, an empty row is reserved where they would be.
                y = y + Consts.Sizes.EMPTY_ROW_HEIGHT;
            }
            // A 6 px gap between keys and other attributes leaves room for the splitter line. In
            // the example, the first non-key attribute starts at 41.
            y = y + 6;
            
            ERAttributesList attrs = Logic.SliceAttributeList(false);
            // Non-key attributes follow in list order, each placed directly below the one before.
            foreach (ERAttributeLogic attrl in attrs)
            {
                attrl.Geometry.Position = new Point(x, y);
                y = y + attrl.Geometry.GetElementSize(g, ElementPart.Client).Height;
            }
        }

        /// <summary>
        /// Calculate point in the middle of entity.
        /// </summary>
        public override Point GetMiddlePoint(Graphics g)
        {
            Rectangle size = GetElementRect(g, ElementPart.Frame);
            // The frame centre is moved by the frame location and by Position. A 100x60 frame at
            // (0,0) with Position (200,150) gives (250,180), which is then snapped to the diagram
            // grid.
            Point middle_point = new Point(size.Width / 2, size.Height / 2);
            middle_point.Offset(size.Location);
            middle_point.Offset(Position);
            return Logic.ParentDiagram.Geometry.SnapToGrid(middle_point);
        }

        /// <summary>
        ///  Adds the first attribute under given point to the list
        /// </summary>
        /// <param name="g">Graphics to measure</param>
        /// <param name="x">Point X</param>
        /// <param name="y">Point Y</param>
        /// <param name="geometries">List receiving the found attribute</param>
        public override void GetChildElementsAtPoint(Graphics g, int x, int y, List<IGeometry> geometries)
        {
            foreach (ERAttributeLogic attrl in Logic.AttributeList)
            {
                ERAttributeGeometry geometry = attrl.Geometry;
                // Each attribute is tested with the point plus that attribute's own Position. Only
                // the first hit is added, and the method then returns.
                if (geometry.IsPointInElement(g, x + geometry.Position.X, y + geometry.Position.Y))
                {
                    geometries.Add(geometry);
                    return;
                }
            }
        }

        /// <summary>
        /// Select all ERAttributes
        /// </summary>
        public override void SelectAll()
        {
            // Only attribute flags change. This entity's own Selected flag is left as it is, and
            // DeselectAll below works the same way.
            foreach (ERAttributeLogic attrl in Logic.AttributeList)
            {
                attrl.Geometry.Selected = true;
            }
        }

        /// <summary>
        /// Deselect all ERAttributes
        /// </summary>
        public override void DeselectAll()
        {
            foreach (ERAttributeLogic attrl in Logic.AttributeList)
            {
                attrl.Geometry.Selected = false;
            }
        }

        public void RearrangeRelationships(Graphics g)
        {
            // One router serves every relationship. Any relationship with this entity as parent or
            // child gets its Nodes replaced by a fresh route, and a self-relationship is routed
            // once.
            PathRouter router = new PathRouter(g, Logic.ParentDiagram);
            foreach (ERRelationshipLogic relshipl in Logic.ParentDiagram.RelationshipList)
            {
                if ((relshipl.ParentEntity == Logic) || (relshipl.ChildEntity == Logic))
                {
                    relshipl.Geometry.Nodes = router.Route(relshipl.ParentEntity, relshipl.ChildEntity);
                }
            }
        }
    }
}

/*
 * Finds orthogonal connector paths between entities of an ER diagram. The constructor builds a
 * routing graph once. Entity frames plus four border strips give guide lines, whose grid-snapped
 * crossings become nodes. Segments inside frames are dropped or clipped at the frame edge, and
 * spokes link each entity's middle point to its sides. Route snaps its end points to a node within
 * three pixels, asks the graph for the shortest path and turns node indices into a point list;
 * because the graph is built only in the constructor, it reflects the layout at that moment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ERConstructor.ER;
using System.Drawing;
using ERConstructor.Geometry;
using ERConstructor.ER.Logic;
using ERConstructor.ER.Logic.Layers.Physical.Entity;

namespace ERConstructor.ER
{
    public class PathRouter
    {

        /// <summary>
        /// Used to measure entity rectangles and middle points, both while the graph is built and
        /// on every Route call.
        /// </summary>
        Graphics g;
        ERDiagramLogic diagram;

        /// <summary>
        /// Replaced in the constructor by the result of GetRoutesGraph, which clears and refills
        /// this same instance and returns it.
        /// </summary>
        private Graph graph = new Graph();

        public PathRouter(Graphics g, ERDiagramLogic diagram)
        {
            this.g = g;
            this.diagram = diagram;
            // Must run after g and diagram are assigned, since building the graph reads both.
            graph = GetRoutesGraph();
        }

        public PointExList Route(EREntityLogic parentEntity, EREntityLogic childEntity)
        {
            // The non-short-circuit & evaluates IsDiscriminator on both entities; a discriminator
            // on either side takes the else branch.
            if(!parentEntity.IsDiscriminator() & !childEntity.IsDiscriminator())
            {
                if (parentEntity != childEntity)
                {
                    return Route(parentEntity.Geometry.GetMiddlePoint(g), childEntity.Geometry.GetMiddlePoint(g));
                }
                else //parentEntity == childEntity
                {
                    // Self relationship: both middle points are equal, so the loop leaves
                    // downward, turns at an offset corner and comes back from the right. E.g.
                    // bottom node (40,100), right node (90,60) and offset d give (40,100+d),
                    // (90+d,100+d), (90+d,60).
                    System.Drawing.Point point1 = parentEntity.Geometry.GetMiddlePoint(g);
                    System.Drawing.Point point2 = childEntity.Geometry.GetMiddlePoint(g);

                    int parentNode = this.GetNodeAt(point1);
                    int childNode = this.GetNodeAt(point2);

                    System.Drawing.Point point1bottom = this.NearPoint(point1, Direction.Bottom);
                    System.Drawing.Point point2right = this.NearPoint(point2, Direction.Right);

                    System.Drawing.Point[] points = new System.Drawing.Point[3];

                    points[0] = new System.Drawing.Point(point1bottom.X, point1bottom.Y + Geometry.Consts.Sizes.RELATIONSHIP_RECURSIVE_OFFSET);
                    points[2] = new System.Drawing.Point(point2right.X + Geometry.Consts.Sizes.RELATIONSHIP_RECURSIVE_OFFSET, point2right.Y);
                    points[1] = new System.Drawing.Point(points[2].X, points[0].Y);

                    // The three loop points are added as nodes when not already present, so later
                    // GetNodeAt lookups can find them; no edges are added for them here.
                    for (int i = 0; i < points.Length; i++)
                    {
                        if (!this.graph.NodesList.Contains(points[i]))
                            this.graph.NodesList.Add(points[i]);
                    }

                    int node1ToBottomNear = this.GetNodeAt(point1bottom);

                    int node2ToRigthNear = this.GetNodeAt(point2right);

                    // Order: middle, node below, point below that node, corner, point right of the
                    // right node, right node, middle.
                    return new PointExList()
                    {
                        this.graph.NodesList[parentNode],
                        this.graph.NodesList[node1ToBottomNear],
                        points[0],
                        points[1],
                        points[2],
                        this.graph.NodesList[node2ToRigthNear],
                        this.graph.NodesList[childNode],
                    };
                }
            }
            else
            {
                Point pt1 = parentEntity.Geometry.GetMiddlePoint(g);
                Point pt2 = childEntity.Geometry.GetMiddlePoint(g);

                if (childEntity.IsDiscriminator())
                {
                    // Child is a discriminator: the graph path ends at the node straight above its
                    // middle, and the middle itself is appended so the line enters vertically from
                    // above.
                    PointEx nearPt2 = this.NearPoint(pt2, Direction.Top);

                    int node1 = this.GetNodeAt(pt1);
                    int transitNode = this.GetNodeAt(pt2);
                    int node2 = this.GetNodeAt(nearPt2);

                    int[] route2 = this.graph.FindShortestPath(node1, node2);
                    int[] route = new int[route2.Length + 1];

                    route2.CopyTo(route, 0);
                    route[route.Length - 1] = transitNode;

                    PointExList pts = new PointExList();
                    for (int i = 0; i < route.Length; i++)
                        pts.Add(this.graph.NodesList[route[i]]);

                    // Simplify runs before the start node is put back at the head, so that node is
                    // not affected by it.
                    pts.Simplify(0, 1);

                    pts.Insert(0, this.graph.NodesList[node1]);

                    return pts;
                }
                else
                {
                    //получим первую точку Isa
                    PointEx p1far = NearPoint(pt1, Direction.Bottom);
                    //получим вторую точку Isa
                    PointEx p1farfar = NearPoint(p1far, Direction.Bottom);

                    // Parent is a discriminator: the line leaves straight down through the first
                    // and second nodes below its middle, and the graph search starts only from the
                    // second.
                    int node1 = this.GetNodeAt(pt1);
                    int node1far = this.GetNodeAt(p1far);
                    int node1farfar = this.GetNodeAt(p1farfar);
                    int node2 = this.GetNodeAt(pt2);

                    int[] route = this.graph.FindShortestPath(node1farfar, node2);

                    //insert routing path from graph
                    PointExList pts = new PointExList();
                    for (int i = 0; i < route.Length; i++)
                        pts.Add(this.graph.NodesList[route[i]]);

                    // The first node below joins the path before simplification; the parent's
                    // middle node is prepended only afterwards.
                    pts.Insert(0, this.graph.NodesList[node1far]);
                    pts.Simplify(0, 1);


                    pts.Insert(0, this.graph.NodesList[node1]);
                    return pts;
                }
            }
        }

        /// <summary>
        /// Возвращает ближайший узел в указанном направлении, если узел не найден возвращает фиктивный узел
        /// </summary>
        private PointEx NearPoint(PointEx point, Direction direction)
        {
            // Only nodes on exactly the same X (Top, Bottom) or the same Y (Right) count, and of
            // those the closest on the requested side wins. The fallback is Y -1 for Top, the
            // diagram height for Bottom and the diagram width for Right. E.g. from (40,100) with
            // nodes (40,20), (40,60), (40,140) and (41,80), Top gives (40,60) and Bottom gives
            // (40,140).
            PointEx result = new PointEx();
            switch (direction)
            {
                case Direction.Top:
                    {
                        result = new PointEx(point.X, -1);
                        for (int i = 0; i < graph.NodesList.Count; i++)
                        {
                            if (graph.NodesList[i].X == point.X & graph.NodesList[i].Y < point.Y)
                            {
                                if (graph.NodesList[i].Y > result.Y)
                                    result.Y = graph.NodesList[i].Y;
                            }
                        }
                        break;
                    }
                case Direction.Bottom:
                    {
                        result = new PointEx(point.X, diagram.Geometry.DiagramSize.Y);
                        for (int i = 0; i < graph.NodesList.Count; i++)
                        {
                            if (graph.NodesList[i].X == point.X & graph.NodesList[i].Y > point.Y)
                            {
                                if (graph.NodesList[i].Y < result.Y)
                                    result.Y = graph.NodesList[i].Y;
                            }
                        }
                        break;

                    }
                case Direction.Right:
                    {
                        result = new PointEx(diagram.Geometry.DiagramSize.X, point.Y);
                        for (int i = 0; i < graph.NodesList.Count; i++)
                        {
                            if (graph.NodesList[i].Y == point.Y & graph.NodesList[i].X > point.X)
                            {
                                if (graph.NodesList[i].X < result.X)
                                    result.X = graph.NodesList[i].X;
                            }
                        }
                        break;
                    }
                // Left, or any other direction, returns the PointEx created before the switch.
                default:
                    {
                        break;
                    }
            }
            return result;
        }

        /// <summary>
        /// Snaps both points to nodes with GetNodeAt and returns the shortest path as points, with
        /// the start node placed first after simplification.
        /// </summary>
        public PointExList Route(Point parentPoint, Point childPoint)
        {

            int idx1 = this.GetNodeAt(parentPoint);
            int idx2 = this.GetNodeAt(childPoint);
            int[] route = graph.FindShortestPath(idx1, idx2);

            PointExList pts = new PointExList();
            for (int i = 0; i < route.Length; i++)
                pts.Add(this.graph.NodesList[route[i]]);

            pts.Simplify(0, 1);

            pts.Insert(0, this.graph.NodesList[idx1]);
            
            return pts;
        }

        /// <summary>
        /// Rounds each value down to a multiple of snapSize by integer division, toward zero for
        /// negatives. Values that land on an already kept multiple are dropped, and the rest are
        /// sorted ascending. E.g. snapSize 10 and [15, 12, 27]: 27→20 kept, 12→10 kept, 15→10
        /// removed, giving [10, 20]. A snapSize of 0 throws DivideByZeroException.
        /// </summary>
        public static void SnapListToGrid(ref List<int> items, int snapSize)
        {
            List<int> temp = new List<int>();

            // Walks backwards so RemoveAt does not shift the indices still to be visited.
            for (int i = items.Count - 1; i >= 0; i--)
            {
                int c = items[i] / snapSize * snapSize;
                if (temp.IndexOf(c) == -1)
                {
                    items[i] = c;
                    temp.Add(c);
                }
                else
                {
                    items.RemoveAt(i);
                }
            }

            items.Sort();
        }

        /// <summary>
        /// Вернет индекс узла в сетке, если он есть. Если нет, то -1
        /// </summary>
        private int GetNodeAt(int X, int Y)
        {
            // Rectangle.Contains excludes the right and bottom edges, so the window spans X-3..X+2
            // and Y-3..Y+2, and the first node in list order inside it wins. E.g. for (100,50),
            // (102,49) matches and (103,50) does not.
            Rectangle r = new Rectangle(X, Y, 0, 0);
            r.Inflate(3, 3);
            for (int i=0; i<this.graph.NodesList.Count; i++)
            {
                Point p = this.graph.NodesList[i];
                if (r.Contains(p.X, p.Y))
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Вернет индекс узла в сетке, если он есть. Если нет, то -1
        /// </summary>
        private int GetNodeAt(Point point)
        {
            return this.GetNodeAt(point.X, point.Y);
        }

        /// <summary>
        /// Возвращает прямоугольники элементов диаграммы с добавлением отступа сеткой
        /// </summary>
        private RectList GetElementsRectangles()
        {
            RectList rects = new RectList();

            Rectangle tmpRect;

            foreach (EREntityLogic entity in this.diagram.EntityList)
            {
                tmpRect = entity.Geometry.GetElementRect(g, Geometry.ElementPart.Frame);
                // Each frame rectangle is shifted by its entity's Position before it is stored.
                tmpRect.Offset(entity.Geometry.Position);
                
                rects.Add(tmpRect);
            }

            //bounding
            int borderOffset = Geometry.Consts.Sizes.PATH_ROUTER_BORDER_OFFSET;
            // The start values 65535 and -65535 are replaced by the first rectangle's edges; the
            // resulting bounds include borderOffset on every side.
            Point minPoint = new Point(UInt16.MaxValue, UInt16.MaxValue);
            Point maxPoint = new Point(-UInt16.MaxValue, -UInt16.MaxValue);
            foreach (Rectangle elementRect in rects)
            {
                minPoint.X = Math.Min(minPoint.X, elementRect.Left - borderOffset);
                minPoint.Y = Math.Min(minPoint.Y, elementRect.Top - borderOffset);
                maxPoint.X = Math.Max(maxPoint.X, elementRect.Right + borderOffset);
                maxPoint.Y = Math.Max(maxPoint.Y, elementRect.Bottom + borderOffset);
            }
            maxPoint.X += 1;

            Size boundSize = new Size(maxPoint.X - minPoint.X, maxPoint.Y - minPoint.Y);

            // Four strips, gap pixels thick, frame the padded bounds on the left, top, right and
            // bottom. They must stay last in the list, because GetRoutesGraph skips the last four
            // rectangles when clipping while still using them for guide lines.
            int gap = 12;
            rects.Add(new Rectangle(minPoint.X - borderOffset - gap, minPoint.Y - borderOffset - gap, gap, boundSize.Height + borderOffset * 3));
            rects.Add(new Rectangle(minPoint.X - borderOffset - gap, minPoint.Y - borderOffset - gap, boundSize.Width + borderOffset * 3, gap));
            rects.Add(new Rectangle(maxPoint.X + borderOffset, minPoint.Y - borderOffset - gap, gap, boundSize.Height + borderOffset * 3));
            rects.Add(new Rectangle(minPoint.X - borderOffset - gap, maxPoint.Y + borderOffset, boundSize.Width + borderOffset * 3, gap));
            
            return rects;
        }

        /// <summary>
        /// Заполняет вертикальные и горизонтальные линии составленные из прямоугольников
        /// </summary>
        private void GetGuideLines(RectList rects, out List<int> verticals, out List<int> horizontals)
        {
            horizontals = new List<int>(); //множество горизонтальных направляющих
            verticals = new List<int>(); //множество вертикальных направляющих

            // Every rectangle, border strips included, adds its centre line in both directions;
            // integer division puts an odd-sized centre on the lower pixel.
            foreach (Rectangle rect in rects)
            {
                //Построим центральные вертикальную и горизонтальную линии для всех прямоугольников
                verticals.Add(rect.Left + (rect.Width / 2));
                horizontals.Add(rect.Top + (rect.Height / 2));
            }

            //итоже само для пар прямоугольников
            for (int rIdx = 0; rIdx < rects.Count; rIdx++)
            {
                // Each unordered pair is checked once. A horizontal neighbour relation adds a
                // vertical guide and a vertical relation adds a horizontal guide, at the line
                // GetNeibourMiddleLine returns.
                for (int i = rIdx + 1; i < rects.Count; i++)
                {
                    NeibourType neibourType = rects.GetNeighbourType(rects[rIdx], rects[i]);

                    if (neibourType != NeibourType.NeibourNone)
                    {
                        int c = rects.GetNeibourMiddleLine(neibourType, rects[rIdx], rects[i]);
                        if (neibourType == NeibourType.NeibourHorizontal)
                            verticals.Add(c);

                        if (neibourType == NeibourType.NeibourVertical)
                            horizontals.Add(c);
                    }
                }
            }

            //привязка к сетке. удаление дубликатов
            SnapListToGrid(ref horizontals, this.diagram.Geometry.GridSize);
            // After snapping, both lists are sorted and free of duplicates, so each lattice
            // segment built from them runs from the lower coordinate to the higher one.
            SnapListToGrid(ref verticals, this.diagram.Geometry.GridSize);
        }

        private Graph GetRoutesGraph()
        {
            RectList rects = this.GetElementsRectangles();

            //определим координаты всех средних линии
            List<int> horizontals, verticals;
            this.GetGuideLines(rects, out verticals, out horizontals);

            List<ERConstructor.Geometry.Line> Lines = new List<ERConstructor.Geometry.Line>();


            //Построим линии
            int i, j;
            // Each crossing of guide lines gets one segment down to the next horizontal and one
            // right to the next vertical. E.g. 3 horizontals by 4 verticals give 2×4 vertical and
            // 3×3 horizontal segments.
            for (i = 0; i < horizontals.Count; i++)
            {
                for (j = 0; j < verticals.Count; j++)
                {
                    if (i != horizontals.Count - 1)
                        Lines.Add(new ERConstructor.Geometry.Line(verticals[j], horizontals[i], verticals[j], horizontals[i + 1]));

                    if (j != verticals.Count - 1)
                        Lines.Add(new ERConstructor.Geometry.Line(verticals[j], horizontals[i], verticals[j + 1], horizontals[i]));
                }
            }


            // Only entity frames clip, since the last four rectangles are the border strips. A
            // segment fully inside a frame is removed, and one crossing a side is cut back to that
            // side. Because X1 ≤ X2 and Y1 ≤ Y2, Left and Top move the far end while Right and
            // Bottom move the near end. The inner loop runs backwards so removals keep indices
            // valid.
            for (i = 0; i < rects.Count - 4; i++)
            {
                for (j = Lines.Count - 1; j >= 0; j--)
                {
                    Rectangle rect = rects[i];
                    if (rect.Contains(Lines[j].ToRect()))
                    {
                        Lines.RemoveAt(j);
                    }
                    else
                    {
                        switch (RectangleEx.GetRectIntersectDirection(rects[i], Lines[j].ToRect()))
                        {
                            case Direction.Left:
                                Lines[j].X2 = rects[i].Left;
                                break;
                            case Direction.Top:
                                Lines[j].Y2 = rects[i].Top;
                                break;
                            case Direction.Right:
                                Lines[j].X1 = rects[i].Right;
                                break;
                            case Direction.Bottom:
                                Lines[j].Y1 = rects[i].Bottom;
                                break;
                        }
                    }
                }
            }


            // Four spokes join each entity's middle point to the edges of its client rectangle, so
            // every middle point becomes a graph node that Route can start or end at.
            foreach (EREntityLogic entity in this.diagram.EntityList)
            {
                Rectangle rectf = entity.Geometry.GetElementRect(g, Geometry.ElementPart.Client);
                rectf.Offset(entity.Geometry.Position);

                Point pt = entity.Geometry.GetMiddlePoint(g);

                Lines.Add(new ERConstructor.Geometry.Line(rectf.Left, pt.Y, pt.X, pt.Y));
                Lines.Add(new ERConstructor.Geometry.Line(pt.X, pt.Y, rectf.Right, pt.Y));
                Lines.Add(new ERConstructor.Geometry.Line(pt.X, rectf.Top, pt.X, pt.Y));
                Lines.Add(new ERConstructor.Geometry.Line(pt.X, pt.Y, pt.X, rectf.Bottom));
            }

            //BuildGraph
            //step1 - clear
            graph.Clear();
            //step2 - add nodes and edges

            foreach (ERConstructor.Geometry.Line line in Lines)
            {
                // Nodes are shared by exact coordinates, so segments meeting at the same point
                // connect; each segment becomes one edge weighted by its length.
                int idx1 = graph.NodesList.IndexOfData(new System.Drawing.Point(line.X1, line.Y1));
                if (idx1 == -1)
                    idx1 = graph.NodesList.Add(new Point(line.X1, line.Y1));

                int idx2 = graph.NodesList.IndexOfData(new System.Drawing.Point(line.X2, line.Y2));
                if (idx2 == -1)
                    idx2 = graph.NodesList.Add(new Point(line.X2, line.Y2));

                graph.EdgesList.Add(new GraphEdge(idx1, idx2, line.GetLength()));
            }

            // Returns the field instance itself, cleared and refilled above.
            return graph;
        }
    }
}

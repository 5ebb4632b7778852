/*
 * Models an undirected weighted graph whose nodes are Points addressed by list index and whose
 * edges refer to those indices. Graph hands its neighbour lookup and edge cost methods to a
 * Dijkstra instance as delegates to find a shortest path. Every lookup scans the whole edge list,
 * and each edge counts in both directions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace ERConstructor.Geometry
{
    /// <summary>
    /// StartNode and EndNode are indices into GraphNodeList, and Graph treats the two ends as
    /// interchangeable.
    /// </summary>
    public class GraphEdge
    {
        int startNode;

        public int StartNode
        {
            get { return startNode; }
            set { startNode = value; }
        }

        int endNode;

        public int EndNode
        {
            get { return endNode; }
            set { endNode = value; }
        }

        double weight;

        public double Weight
        {
            get { return weight; }
            set { weight = value; }
        }

        public GraphEdge()
        {

        }

        public GraphEdge(int StartNode, int EndNode, double Weight)
        {
            this.StartNode = StartNode;
            this.EndNode = EndNode;
            this.Weight = Weight;
        }
    }

    public class GraphNodeList : List<Point>
    {

        /// <summary>
        /// Does a linear scan using Point.Equals, which compares X and Y, and returns the index of
        /// the first equal point or -1.
        /// </summary>
        public int IndexOfData(Point item)
        {
            foreach (Point point in this)
            {
                if (point.Equals(item))
                {
                    return IndexOf(point);
                }
            }
            return -1;
        }

        /// <summary>
        /// Hides List.Add so that the caller gets the new node's index back, for example 2 for the
        /// third point added. A call made through a List&lt;Point&gt; reference still reaches the
        /// base Add.
        /// </summary>
        public new int Add(Point point)
        {
            base.Add(point);
            return Count - 1;
        }

    }

    public class GraphEdgeList : List<GraphEdge>
    {
    }

    public class Graph
    {
        GraphEdgeList edgesList = new GraphEdgeList();
        GraphNodeList nodesList = new GraphNodeList();

        public GraphEdgeList EdgesList
        {
            get { return edgesList; }
            set { edgesList = value; }
        }

        public GraphNodeList NodesList
        {
            get { return nodesList; }
            set { nodesList = value; }
        }

        public void Clear()
        {
            edgesList.Clear();
            nodesList.Clear();
        }

        // hint function for dijkstra
        public List<int> NearbyNodesHint(int startingNode)
        {
            // Collects the nodes at the other end of every edge touching startingNode, checking
            // both ends and skipping duplicates with IndexOf.
            List<int> temp = new List<int>();

            for (int i = 0; i < edgesList.Count; i++)
            {
                GraphEdge thisEdge = edgesList[i];

                if (thisEdge.StartNode == startingNode)
                    if (temp.IndexOf(thisEdge.EndNode) == -1)
                        temp.Add(thisEdge.EndNode);
                if (thisEdge.EndNode == startingNode)
                    if (temp.IndexOf(thisEdge.StartNode) == -1)
                        temp.Add(thisEdge.StartNode);
            }
            return temp;
        }

        // cost function for dijkstra
        public int InternodeTraversalCost(int start, int finish)
        {
           // A node costs 0 to reach from itself, and the method also returns 0 when no edge joins
           // the two nodes.
           if ( start!=finish )
           {
                foreach (GraphEdge edge in edgesList)
                {
                    if ((edge.StartNode == start && edge.EndNode == finish) ||
                        (edge.StartNode == finish && edge.EndNode == start))
                    {
                        // The first matching edge wins, and its weight is truncated to int, so 2.7
                        // becomes 2.
                        return (int)edge.Weight;
                    }
                }
            }
            return 0;
        }

        public int[] FindShortestPath(int startNode, int endNode)
        {
            // Both methods are passed as delegates, so Dijkstra reads the current edge list each
            // time it asks for neighbours or costs.
            Dijkstra di = new Dijkstra(edgesList.Count, new Dijkstra.InternodeTraversalCost(InternodeTraversalCost),
                new Dijkstra.NearbyNodesHint(NearbyNodesHint));

            return di.GetMinimumPath(startNode, endNode);
        }
    }
}

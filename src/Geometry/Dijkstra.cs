/*
 * Finds a cheapest path between integer nodes of a graph that exists only through two callbacks:
 * the hint yields candidate neighbours of a node, and the cost delegate prices one step.
 * GetMinimumPath keeps tentative distances and predecessors in dictionaries and repeatedly settles
 * the cheapest open node. It stops as soon as the finish node is picked. totalNodeCount only
 * presizes the dictionaries.
 */
using System.Collections.Generic;

namespace ERConstructor.Geometry
{
    /// <summary>
    /// Поиск кратчайшего пути в графе (алгоритм Дейкстры)
    /// </summary>
    public class Dijkstra
    {
        public delegate int InternodeTraversalCost(int start, int finish);

        public delegate IEnumerable<int> NearbyNodesHint(int startingNode);

        private readonly int totalNodeCount;
        private readonly InternodeTraversalCost traversalCost;
        private readonly NearbyNodesHint hint;

        public Dijkstra(int totalNodeCount, InternodeTraversalCost traversalCost, NearbyNodesHint hint)
        {
            this.totalNodeCount = totalNodeCount;
            this.traversalCost = traversalCost;
            this.hint = hint;
        }

        /// <summary>
        /// Возвращает узлы кратчайшего пути без начального узла, последний - конечный.
        /// Пустой массив, если путь не найден
        /// </summary>
        public int[] GetMinimumPath(int start, int finish)
        {
            Dictionary<int, int> distance = new Dictionary<int, int>(totalNodeCount);
            Dictionary<int, int> previous = new Dictionary<int, int>(totalNodeCount);
            HashSet<int> visited = new HashSet<int>();
            List<int> open = new List<int>();

            distance[start] = 0;
            open.Add(start);
            while (open.Count > 0)
            {
                // Linear scan of the open list for the smallest distance; on ties, the node added
                // earliest is kept.
                int current = open[0];
                foreach (int node in open)
                {
                    if (distance[node] < distance[current])
                        current = node;
                }
                if (current == finish)
                    break;

                open.Remove(current);
                visited.Add(current);
                // соседи берутся из подсказки: стоимость 0 у несмежных узлов
                foreach (int next in hint(current))
                {
                    if (visited.Contains(next))
                        continue;

                    int cost = distance[current] + traversalCost(current, next);
                    int known;
                    // A node seen for the first time joins the open list; a known one is updated
                    // only when the new cost is strictly lower.
                    if (!distance.TryGetValue(next, out known))
                        open.Add(next);
                    else if (cost >= known)
                        continue;

                    distance[next] = cost;
                    previous[next] = current;
                }
            }

            List<int> path = new List<int>();
            // An unreached finish gives an empty array, and a start equal to the finish also gives
            // an empty array, because the walk below stops at once.
            if (!distance.ContainsKey(finish))
                return path.ToArray();

            // Walks predecessors back from the finish, inserting each at the front. Example: start
            // 0, previous[3]=2, previous[2]=0 and finish 3 give [2, 3].
            for (int node = finish; node != start; node = previous[node])
                path.Insert(0, node);
            return path.ToArray();
        }
    }
}

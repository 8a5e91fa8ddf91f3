/*
 * Builds a bounding-box tree over agents that the caller stores elsewhere and knows only by index.
 * It answers range and box queries by calling a handler for each agent in the leaves it reaches.
 * The caller supplies delegates for an agent's position, its box corners and swapping two agents.
 * Building reorders the caller's agents through the swap delegate so that every node covers a
 * contiguous index range [begin, end). Nodes live in a flat array reused between builds, so
 * buildAgentTree must run after agents move and before queries, and handler indices refer to the
 * reordered agents.
 */
using UnityEngine;
using System.Collections.Generic;

public class KDTree
{
    private AgentCoord getAgentPosition;
    private AgentCoord calcAgentMinCoord;
    private AgentCoord calcAgentMaxCoord;
    private SwapAgent swapAgent;

    public delegate void AgentCoord(int node, out float x, out float y, out float z);
    public delegate void SwapAgent(int left, int right);
    public delegate bool TestAgent(int node);

    public class AgentTreeNode
    {
        /// <summary>
        /// Covers agents begin to end-1. left and right are the array slots of the children and
        /// matter only when the range exceeds the leaf size. minCoord and maxCoord bound every
        /// agent box in the range.
        /// </summary>
        public int begin;
        public int end;
        public int left;
        public int right;
        public float[] maxCoord = new float[3];
        public float[] minCoord = new float[3];
    }

    private AgentTreeNode[] agentTree_;
    /// <summary>
    /// Ranges of this many agents or fewer become leaves; both the build and the queries compare
    /// against this value.
    /// </summary>
    private int max_leaf_size = 6;

    private Vector3 GetAgentPosition(int node)
    {
        Vector3 ret = Vector3.zero;
        // Fills the vector's components directly through out parameters.
        getAgentPosition(node, out ret.x, out ret.y, out ret.z);
        return ret;
    }
    private Vector3 CalcAgentMinCoord(int node)
    {
        Vector3 ret = Vector3.zero;
        calcAgentMinCoord(node, out ret.x, out ret.y, out ret.z);
        return ret;
    }
    private Vector3 CalcAgentMaxCoord(int node)
    {
        Vector3 ret = Vector3.zero;
        calcAgentMaxCoord(node, out ret.x, out ret.y, out ret.z);
        return ret;
    }

    public static float Square(float var)
    {
        return var * var;
    }

    public static bool Overlaps(float xMin1, float yMin1, float xMax1, float yMax1, float xMin2, float yMin2, float xMax2, float yMax2)
    {
        // Uses strict comparisons, so boxes that only touch at an edge do not overlap. Example:
        // [0,2]x[0,2] and [2,4]x[0,2] give false.
        return (((xMax2 > xMin1) && (xMin2 < xMax1)) && ((yMax2 > yMin1) && (yMin2 < yMax1)));
    }

    public static KDTree Create(AgentCoord position, AgentCoord minCoord, AgentCoord maxCoord, SwapAgent swap)
    {
        // Returns null unless all four delegates are given.
        if (position == null || minCoord == null || maxCoord == null || swap == null)
        {
            return null;
        }

        return new KDTree() { getAgentPosition = position, calcAgentMinCoord = minCoord, calcAgentMaxCoord = maxCoord, swapAgent = swap };
    }

    public void buildAgentTree(int agent_size, int leaf_size)
    {
        if (agent_size <= 0)
        {
            return;
        }

        if (leaf_size < 2)
        {
            leaf_size = 2;
        }

        // A binary tree whose leaves each hold at least one agent has at most 2n-1 nodes for n
        // agents, so this size fits any split. The root is built in slot 0.
        resizeTree(agent_size * 2 - 1);
        buildAgentTreeRecursive(0, agent_size, 0);
    }

    /// <summary>
    /// 重新分配内存 size一般为 客户端人数的兩倍 
    /// </summary>
    /// <param name="size"></param>
    private void resizeTree(int size)
    {       
        // Grows only when the array is too small, to the next multiple of 32 above size; size 19
        // gives 32 and size 64 gives 96. Old nodes are copied over and reused by the next build.
        if (agentTree_ == null || agentTree_.Length < size)
        {
            AgentTreeNode[] oldNodes = new AgentTreeNode[32 * (size / 32 + 1)];
            if (agentTree_ != null)
            {
                agentTree_.CopyTo(oldNodes, 0);
            }    
            agentTree_ = oldNodes;
            
        }
    }

    private void buildAgentTreeRecursive(int begin, int end, int node)
    {
        AgentTreeNode nodeData = agentTree_[node];

        if (nodeData == null)
        {
            nodeData = new AgentTreeNode();
            agentTree_[node] = nodeData;
        }

        nodeData.begin = begin;
        nodeData.end = end;
        // The node's box starts as agent begin's box and is widened by each other agent in the
        // range.
        calcAgentMinCoord(begin, out nodeData.minCoord[0], out nodeData.minCoord[1], out nodeData.minCoord[2]);
        calcAgentMaxCoord(begin, out nodeData.maxCoord[0], out nodeData.maxCoord[1], out nodeData.maxCoord[2]);

        for (int i = (begin + 1); i < end; ++i)
        {
            Vector3 minCoord = CalcAgentMinCoord(i);
            Vector3 maxCoord = CalcAgentMaxCoord(i);

            nodeData.maxCoord[0] = System.Math.Max(nodeData.maxCoord[0], maxCoord[0]);
            nodeData.minCoord[0] = System.Math.Min(nodeData.minCoord[0], minCoord[0]);
            nodeData.maxCoord[1] = System.Math.Max(nodeData.maxCoord[1], maxCoord[1]);
            nodeData.minCoord[1] = System.Math.Min(nodeData.minCoord[1], minCoord[1]);
            nodeData.maxCoord[2] = System.Math.Max(nodeData.maxCoord[2], maxCoord[2]);
            nodeData.minCoord[2] = System.Math.Min(nodeData.minCoord[2], minCoord[2]);
        }


        // Splits along the axis where the box is widest; on equal widths the later axis wins.
        // Agents are then partitioned by position around the box's midpoint on that axis, swapping
        // pairs from both ends: those below the midpoint go left, the rest go right.
        if ((end - begin) > max_leaf_size)
        {
            int coord; 

            AgentTreeNode node2 = agentTree_[node];

            if (node2.maxCoord[0] - node2.minCoord[0] > node2.maxCoord[1] - node2.minCoord[1] && node2.maxCoord[0] - node2.minCoord[0] > node2.maxCoord[2] - node2.minCoord[2])
            {
                coord = 0;
            }
            else if (node2.maxCoord[1] - node2.minCoord[1] > node2.maxCoord[2] - node2.minCoord[2])
            {
                coord = 1;
            }
            else
            {
                coord = 2;
            }

            float coordValue = 0.5f * (node2.maxCoord[coord] + node2.minCoord[coord]);

            int i = begin;
            int j = end;
            while (i < j)
            {
                while ((i < j) && (GetAgentPosition(i)[coord] < coordValue))
                {
                    ++i;
                }

                while ((j > i) && (GetAgentPosition(j - 1)[coord] >= coordValue))
                {
                    --j;
                }

                if (i < j)
                {
                    swapAgent(i, j - 1);
                    ++i;
                    --j;
                }
            }

            int leftSize = i - begin;
            
            // If every position is at or above the midpoint, one agent is moved into the left side
            // so the left child is never empty.
            if (leftSize == 0)
            {
                leftSize++;
                i++;
                j++;
            }

            // The left subtree over leftSize agents takes at most 2*leftSize-1 slots right after
            // this node, so the right child starts just past them. Example: node 0 with leftSize 5
            // puts left at 1 and right at 10.
            nodeData.left = node + 1;
            nodeData.right = node + 2 * leftSize;
            
            buildAgentTreeRecursive(begin, i, nodeData.left);
            buildAgentTreeRecursive(i, end, nodeData.right);

        }
    }

    public void QueryAgentFan(Vector3 center, float rangeSq, TestAgent handler)
    {
        // Calls handler for the agents in every leaf whose box lies within squared distance
        // rangeSq of center. The agents themselves are not tested, so the handler must check its
        // own distance. A false return ends the scan of that leaf only; other leaves are still
        // visited.
        if (handler == null)
        {
            return;
        }
        queryAgentTreeFan(center, rangeSq, 0, handler);
    }

    private void queryAgentTreeFan(Vector3 center, float rangeSq, int node, TestAgent handler)
    {
        AgentTreeNode nodeInfo = agentTree_[node];
        if (nodeInfo.end - nodeInfo.begin <= max_leaf_size)
        {
            for (int i = nodeInfo.begin; i < nodeInfo.end; ++i)
            {
                if (handler(i) == false)
                {
                    return;
                }
            }
        }
        else
        {
            AgentTreeNode node1 = agentTree_[agentTree_[node].left];
            // Squared distance from center to the child's box, or 0 when center is inside it.
            // Example: an x range of [2,4] with center x at 0 adds (2-0)^2 = 4.
            float distSqLeft = Square(System.Math.Max(0f, node1.minCoord[0] - center.x)) + Square(System.Math.Max(0f, center.x - node1.maxCoord[0])) + Square(System.Math.Max(0f, node1.minCoord[1] - center.y)) + Square(System.Math.Max(0f, center.y - node1.maxCoord[1])) + Square(System.Math.Max(0f, node1.minCoord[2] - center.z)) + Square(System.Math.Max(0f, center.z - node1.maxCoord[2]));

            AgentTreeNode node2 = agentTree_[agentTree_[node].right];
            float distSqRight = Square(System.Math.Max(0f, node2.minCoord[0] - center.x)) + Square(System.Math.Max(0f, center.x - node2.maxCoord[0])) + Square(System.Math.Max(0f, node2.minCoord[1] - center.y)) + Square(System.Math.Max(0f, center.y - node2.maxCoord[1])) + Square(System.Math.Max(0f, node2.minCoord[2] - center.z)) + Square(System.Math.Max(0f, center.z - node2.maxCoord[2]));

            // The nearer child is searched first and the farther one only when it is also within
            // range. Neither is searched when the nearer one is out of range, since the farther is
            // at least as distant.
            if (distSqLeft < distSqRight)
            {
                if (distSqLeft < rangeSq)
                {
                    queryAgentTreeFan(center, rangeSq, nodeInfo.left, handler);

                    if (distSqRight < rangeSq)
                    {
                        queryAgentTreeFan(center, rangeSq, nodeInfo.right, handler);
                    }
                }
            }
            else
            {
                if (distSqRight < rangeSq)
                {
                    queryAgentTreeFan(center, rangeSq, nodeInfo.right, handler);
                    if (distSqLeft < rangeSq)
                    {
                        queryAgentTreeFan(center, rangeSq, nodeInfo.left, handler);
                    }
                }
            }
        }
    }

    public void QueryAgentBox(Vector3 center, float width, float height, TestAgent handler)
    {
        // Visits leaves whose boxes overlap, on x and z, the rectangle center.x +/- width by
        // center.z +/- height. Width and height are half extents, and height applies to z. The
        // handler is used as in QueryAgentFan.
        if (handler == null)
        {
            return;
        }

        queryAgentTreeBox(center, width, height, 0, handler);
    }

    private void queryAgentTreeBox(Vector3 center, float width, float height, int node, TestAgent handler)
    {
        if (handler == null)
        {
            return;
        }

        AgentTreeNode nodeInfo = agentTree_[node];
        if ((nodeInfo.end - nodeInfo.begin) <= max_leaf_size)
        {
            for (int i = nodeInfo.begin; i < nodeInfo.end; ++i)
            {
                if (handler(i) == false)
                {
                    return;
                }
            }
        }
        else
        {
            var node1 = agentTree_[agentTree_[node].left];
            float distSqLeft = Square(System.Math.Max(0f, node1.minCoord[0] - center.x)) + Square(System.Math.Max(0f, center.x - node1.maxCoord[0])) + Square(System.Math.Max(0f, node1.minCoord[1] - center.y)) + Square(System.Math.Max(0f, center.y - node1.maxCoord[1])) + Square(System.Math.Max(0f, node1.minCoord[2] - center.z)) + Square(System.Math.Max(0f, center.z - node1.maxCoord[2]));
            bool overlapsLeft = Overlaps(center.x - width, center.z - height, center.x + width, center.z + height, node1.minCoord[0], node1.minCoord[2], node1.maxCoord[0], node1.maxCoord[2]);

            var node2 = agentTree_[agentTree_[node].right];
            float distSqRight = Square(System.Math.Max(0f, node2.minCoord[0] - center.x)) + Square(System.Math.Max(0f, center.x - node2.maxCoord[0])) + Square(System.Math.Max(0f, node2.minCoord[1] - center.y)) + Square(System.Math.Max(0f, center.y - node2.maxCoord[1])) + Square(System.Math.Max(0f, node2.minCoord[2] - center.z)) + Square(System.Math.Max(0f, center.z - node2.maxCoord[2]));
            bool overlapsRight = Overlaps(center.x - width, center.z - height, center.x + width, center.z + height, node2.minCoord[0], node2.minCoord[2], node2.maxCoord[0], node2.maxCoord[2]);

            // Distances only decide which overlapping child is searched first; unlike the range
            // query, each child is searched whenever it overlaps.
            if (distSqLeft < distSqRight)
            {
                if (overlapsLeft)
                {
                    queryAgentTreeBox(center, width, height, nodeInfo.left, handler);
                }
                if (overlapsRight)
                {
                    queryAgentTreeBox(center, width, height, nodeInfo.right, handler);
                }
            }
            else
            {
                if (overlapsRight)
                {
                    queryAgentTreeBox(center, width, height, nodeInfo.right, handler);
                }
                if (overlapsLeft)
                {
                    queryAgentTreeBox(center, width, height, nodeInfo.left, handler);
                }
            }
        }
    }    
}

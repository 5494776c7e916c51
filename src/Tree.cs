/*
 * Finds a path across a grid with obstacles by breadth-first search and returns it as a chain of
 * Parent links. Create turns a barrier matrix into a row-major array of Node cells, with null
 * wherever a barrier is, and hands the start index to Buildtree. Buildtree expands cells from a
 * queue and links each reached free neighbour to the cell that reached it. It returns a tree whose
 * Root is the target cell, and Backtrack then follows Parent from that root back to the start.
 */
using System;
using System.Collections.Generic;
namespace Handy_Calculator
{
    /// <summary>
    /// One grid cell. As Create fills it, Data holds the row in X and the column in Y.
    /// </summary>
    public class Node//路径规划-BFS数据结构
    {
        private System.Drawing.Point data;// 节点存储的值
        private Node up;// 上一个节点
        private Node down;//下一个节点
        private Node left;//左一个节点
        private Node right;// 右一个节点
        private Node parent;
        /// <summary>
        /// Set once Buildtree has expanded the cell. A neighbour is queued only while this is still
        /// false.
        /// </summary>
        private bool visited;//访问无障碍物节点时候的判断条件
        private bool upv;//访问有障碍物节点后返回被避免再次访问的节点准则
        private bool downv;
        private bool leftv;
        private bool rightv;
        public bool Upv
        {
            set
            {
                upv = value;
            }
            get
            {
                return upv;
            }
        }
        public bool Downv
        {
            set
            {
                downv = value;
            }
            get
            {
                return downv;
            }
        }
        public bool Leftv
        {
            set
            {
                leftv = value;
            }
            get
            {
                return leftv;
            }
        }
        public bool Rightv
        {
            set
            {
                rightv = value;
            }
            get
            {
                return rightv;
            }
        }
        public bool Visited
        {
            get
            {
                return visited;
            }
            set
            {
                visited = value;
            }
        }
        public Node Parent//parent为父亲的节点 至由最后一个节点可以回溯node * parent返回路线
        {
            get
            {
                return parent;
            }
            set
            {
                parent = value;
            }
        }
        public Node()
        {
            data = new System.Drawing.Point(0, 0);
            up = null;
            down = null;
            left = null;
            right = null;
            visited = false;
            parent = null;
            upv = false;
            downv = false;
            leftv = false;
            rightv = false;
        }
        public Node(System.Drawing.Point p)
        {
            data = p;
            up = null;
            down = null;
            left = null;
            right = null;
            visited = false;
            parent = null;
            upv = false;
            downv = false;
            leftv = false;
            rightv = false;
        }
        public System.Drawing.Point Data
        {
            set
            {
                data = value;
            }
            get
            {
                return data;
            }
        }
        public Node Up
        {
            get
            {
                return up;
            }
            set
            {
                up = value;
            }
        }
        public Node Down
        {
            get
            {
                return down;
            }
            set
            {
                down = value;
            }
        }
        public Node Left
        {
            get
            {
                return left;
            }
            set
            {
                left = value;
            }
        }
        public Node Right
        {
            get
            {
                return right;
            }
            set
            {
                right = value;
            }
        }
    }
    public class tree
    {
        private Node root;
        public Node Root
        {
            set
            {
                root = value;
            }
            get
            {
                return root;
            }
        }
        private tree notFound = null;
        public tree()
        {
            root = null;
        }
        public tree Create(int[,] barrier, int k1, int k2, System.Drawing.Point first, System.Drawing.Point last, Node direction)
        {
            //k1k2分别是横列和竖排    k1:横  k2：竖  定义一棵树          
            int k = k1 * k2;
            tree R = new tree();
            // A grid with k1 or k2 equal to zero yields null instead of a tree.
            if (k == 0)
            {
                R = null;
                return R;
            }
            int i, j;
            int index = 0;
            Node[] q = new Node[k];
            int nobar = 0;
            // Row i runs to k2-1 and column j to k1-1, so barrier must be at least [k2, k1] and
            // cell (i, j) lands at index i*k1+j. Example: with k1=4, cell (2, 1) is at 9. Only the
            // value 1 marks a barrier.
            for (i = 0; i < k2; i++)
            {
                for (j = 0; j < k1; j++)
                {
                    if (!(barrier[i, j] == 1))
                    {
                        System.Drawing.Point a = new System.Drawing.Point();
                        a.X = i;
                        a.Y = j;
                        q[index] = new Node(a);
                        nobar++;
                    }
                    else
                    {
                        q[index] = null;
                    }
                    index++;
                }
            }
            // first uses the same row-in-X, column-in-Y convention and must name a cell inside the
            // grid.
            index = first.X * (k1) + first.Y;
            R = Buildtree(q, first, last, index, k1, k2, nobar, direction);
            return R;

        }
        /// <summary>
        /// Breadth-first search from index m until the cell equal to last is dequeued. It returns
        /// the field notFound, which is null by default, when the queue empties or grows past 10000.
        /// </summary>
        public tree Buildtree(Node[] q, System.Drawing.Point first, System.Drawing.Point last, int m, int k1, int k2, int NoBarr, Node direction)
        {
            int x = 0, y = 0;
            int i = first.X;
            int j = first.Y;
            Queue<Node> visit = new Queue<Node>();
            while (true)
            {
                // The target test comes before expansion, so the search stops as soon as last is
                // dequeued, or at once if first equals last.
                if (q[m] != null && q[m].Data == last)
                {
                    //此时找到父亲节点
                    direction = q[m];
                    break;
                }
                if (q[m] != null && !q[m].Visited)
                {
                    // Each while ends in break, so it acts as an if. A neighbour is linked, queued
                    // and given this cell as Parent only if it is inside the grid, free and not
                    // yet expanded. The order is up, left, right, down.
                    while (i - 1 >= 0 && q[m - k1] != null)
                    {
                        if (!(q[m - k1].Visited))
                        {
                            q[m].Up = q[m - k1];
                            visit.Enqueue(q[m - k1]);
                            q[m - k1].Parent = q[m];
                        }
                        break;
                    }
                    while (j - 1 >= 0 && q[m - 1] != null)
                    {
                        if (!(q[m - 1].Visited))
                        {
                            q[m].Left = q[m - 1];
                            visit.Enqueue(q[m - 1]);
                            q[m - 1].Parent = q[m];
                        }
                        break;
                    }
                    while (j + 1 < k1 && q[m + 1] != null)
                    {
                        if (!(q[m + 1].Visited))
                        {
                            q[m].Right = q[m + 1];
                            visit.Enqueue(q[m + 1]);
                            q[m + 1].Parent = q[m];
                        }
                        break;
                    }
                    while (i + 1 < k2 && q[m + k1] != null)
                    {
                        if (!(q[m + k1].Visited))
                        {
                            q[m].Down = q[m + k1];
                            visit.Enqueue(q[m + k1]);
                            q[m + k1].Parent = q[m];
                        }
                        break;
                    }
                }

                // q[m] is dereferenced here without a null check, so the start cell must be free.
                q[m].Visited = true;
                if (visit.Count != 0)//没有遍历所有的节点，队列中不为0
                {
                    //队列的出：
                    x = visit.Peek().Data.X;
                    y = visit.Peek().Data.Y;
                    m = x * k1 + y;
                    visit.Dequeue();
                }
                else
                {
                    return notFound;
                }
                i = m / k1;
                j = m % (k1);
                // Cells are marked only when expanded, so one cell can be queued by several
                // neighbours. This cap ends the search with notFound once more than 10000 entries
                // wait.
                if (visit.Count > 10000)
                { return notFound; }//设置合理值，防止无穷逼近的情况
            }
            // direction is a by-value parameter, so the found cell reaches the caller only as Root
            // of this new tree. Its Left link is overwritten with the start cell.
            tree result = new tree();
            //最后一个节点的父亲为
            direction.Left = q[first.X * (k1) + first.Y];
            result.Root = direction;
            return result;
        }
        /// <summary>
        /// Pushes the target first and the start last, so popping yields the path from start to
        /// target. Example: (0,0), (0,1), (1,1) is pushed from (1,1) and popped from (0,0).
        /// </summary>
        public Stack<Node> Backtrack(Node bb, System.Drawing.Point last, Stack<Node> aa, Node direction)
        {
            aa.Push(direction);
            if (direction != null)
            {
                // Parent is set only by an already expanded cell, and the start is expanded before
                // anything can point back to it. The chain therefore ends at the start, whose
                // Parent stays null.
                while (direction.Parent != null)
                {
                    direction = direction.Parent;
                    aa.Push(direction);
                }
            }
            return aa;
        }
    }
}

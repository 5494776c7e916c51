using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Xml.Serialization;
namespace Handy_Calculator
{
    /// <summary>
    /// A grid cell used by the breadth-first path search. Parent links run from the target back to
    /// the start.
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
        /// Marks a cell as already expanded, so that it is not enqueued as a child again.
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
        public bool Downcv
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
        public bool Rigghtv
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
        public bool Visisted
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
        /// <summary>
        /// Set when a cell is enqueued. Following Parent from the goal retraces the path, and it is
        /// null only at the start.
        /// </summary>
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
    /// <summary>
    /// Wrapper whose Root is the goal node found by the search.
    /// </summary>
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
        private tree cs = null;
        public tree()
        {
            root = null;
        }
        /// <summary>
        /// Builds one node per free cell, in row-major order with k1 columns and k2 rows.
        /// barrier[i,j]==1 marks a blocked cell and is stored as null. Returns null when either
        /// dimension is 0.
        /// </summary>
        public tree Creat(int[,] barrier, int k1, int k2, System.Drawing.Point first, System.Drawing.Point last, Node direction)
        {
            //k1k2分别是横列和竖排    k1:横  k2：竖  定义一棵树          
            int k = k1 * k2;
            tree R = new tree();
            if (k == 0)
            {
                R = null;
                return R;
            }
            int i, j;
            int index = 0;
            Node[] q = new Node[k];
            int nobar = 0;
            for (i = 0; i < k2; i++)
            {
                for (j = 0; j < k1; j++)
                {
                    if (!(barrier[i, j] == 1))
                    {
                        System.Drawing.Point a = new System.Drawing.Point();
                        // X holds the row and Y holds the column, which matches the index formula
                        // X*k1+Y used below.
                        a.X = i;
                        a.Y = j;
                        bool visit = false;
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
            // first must be inside the grid, because this index is used directly into q.
            index = first.X * (k1) + first.Y;
            R = Buildtree(q, first, last, index, k1, k2, nobar, direction);
            return R;

        }
        /// <summary>
        /// Breadth-first search from index m until the cell equal to last is dequeued. It returns
        /// the field cs, which is null by default, when the queue empties or grows past 10000.
        /// </summary>
        public tree Buildtree(Node[] q, System.Drawing.Point first, System.Drawing.Point last, int m, int k1, int k2, int NoBarr, Node direction)
        {
            int x = 0, y = 0;
            int i = first.X;
            int j = first.Y;
            int count = 0;
            Queue<Node> visit = new Queue<Node>();
            while (true)
            {
                if (q[m] != null && q[m].Data == last)
                {
                    //此时找到父亲节点
                    direction = q[m];
                    break;
                }
                if (q[m] != null && !q[m].Visisted)
                {
                    // Each while runs at most once, because of the break, and acts as an if with a
                    // bounds guard. The bound is checked first so that q[m-k1] is never read out
                    // of range.
                    while (i - 1 >= 0 && q[m - k1] != null)
                    {
                        if (!(q[m - k1].Visisted))
                        {
                            q[m].Up = q[m - k1];
                            visit.Enqueue(q[m - k1]);
                            q[m - k1].Parent = q[m];
                        }
                        break;
                    }
                    while (j - 1 >= 0 && q[m - 1] != null)
                    {
                        if (!(q[m - 1].Visisted))
                        {
                            q[m].Left = q[m - 1];
                            visit.Enqueue(q[m - 1]);
                            q[m - 1].Parent = q[m];
                        }
                        break;
                    }
                    while (j + 1 < k1 && q[m + 1] != null)
                    {
                        if (!(q[m + 1].Visisted))
                        {
                            q[m].Right = q[m + 1];
                            visit.Enqueue(q[m + 1]);
                            q[m + 1].Parent = q[m];
                        }
                        break;
                    }
                    while (i + 1 < k2 && q[m + k1] != null)
                    {
                        if (!(q[m + k1].Visisted))
                        {
                            q[m].Down = q[m + k1];
                            visit.Enqueue(q[m + k1]);
                            q[m + k1].Parent = q[m];
                        }
                        break;
                    }
                }

                // This runs even when q[m] is null, so the search start must be a free cell.
                q[m].Visisted = true;
                count++;
                if (visit.Count != 0)//没有遍历所有的节点，队列中不为0
                {
                    //队列的出：
                    x = visit.Peek().Data.X;
                    y = visit.Peek().Data.Y;
                    // Row-major index again: m = row*k1 + column. For example, with k1=5 the cell
                    // (2,3) is at index 13.
                    m = x * k1 + y;
                    visit.Dequeue();
                }
                else
                {
                    return cs;
                }
                // Recomputes the row and column for the neighbour bounds checks on the next pass.
                i = m / k1;
                j = m % (k1);
                if (visit.Count > 10000)
                { return cs; }//设置合理值，防止无穷逼近的情况
            }
            tree zz = new tree();
            //最后一个节点的父亲为
            direction.Left = q[first.X * (k1) + first.Y];
            zz.Root = direction;
            return zz;
        }
        /// <summary>
        /// Pushes direction and then each of its ancestors. The top of the stack is therefore the
        /// start and the bottom is the goal. direction is pushed even when it is null.
        /// </summary>
        public Stack<Node> level_in_x(Node bb, System.Drawing.Point last, Stack<Node> aa, Node direction)
        {
            aa.Push(direction);
            if (direction != null)
            {
                while (direction.Parent != null)
                {
                    direction = direction.Parent;
                    aa.Push(direction);
                }
            }
            return aa;
        }
    }
    //draft
    public partial class Draft : Form
    {
        public Draft()
        {
            InitializeComponent();


        }

        private void Draft_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void rT_KeyDown(object sender, KeyEventArgs e)
        {

        }


    }
    /// <summary>
    /// A named 3D survey point with arithmetic operators. Every derived point gets the name "0".
    /// </summary>
    public class Point
    {
        public string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public double x;
        public double y;
        public double z;
        public double X
        {
            get { return x; }
            set { x = value; }
        }
        public double Y
        {
            get { return y; }
            set { y = value; }
        }
        public double Z
        {
            get { return z; }
            set { z = value; }
        }
        public Point(double x = 0, double y = 0, double z = 0, string name = "0")
        {
            this.name = name;
            this.x = x;
            this.y = y;
            this.z = z;
        }
        /// <summary>
        /// With mod==1, field 0 is the name and x, y, z follow. Otherwise the fields start at x. z
        /// defaults to 0 when it is absent. An empty array leaves all fields at their defaults,
        /// including a null name. Too few fields throws IndexOutOfRange, and bad numbers throw
        /// FormatException.
        /// </summary>
        public Point(string[] sArry, int mod = 1)
        {
            int n = sArry.Length;
            if (n == 0) return;
            if (mod == 1)//mod==0:无名字  mod==1:有名字
            {
                name = sArry[0];
                x = Double.Parse(sArry[1]);
                y = Double.Parse(sArry[2]);
                if (n < 4) z = 0;
                else z = Double.Parse(sArry[3]);
            }
            else
            {
                x = Double.Parse(sArry[0]);
                y = Double.Parse(sArry[1]);
                if (n < 3) z = 0;
                else z = Double.Parse(sArry[2]);
            }

        }
        /// <summary>
        /// Polar offset: moves the point distance s from p1 along angle a, keeping z.
        /// </summary>
        public Point(Point p1, double s, Angle a)
        {
            x = p1.x + s * a.cos;
            y = p1.y + s * a.sin;
            z = p1.z;
            name = "0";
        }
        public Point(PointF p1)
        {
            x = p1.X;
            y = p1.Y;
            z = 0;
            name = "0";
        }
        //--------------------编写输入处理工具类-------------------
        public Point(string str)
        {
            //1,2,3(逗号)
            //1 2 3（空格）
            //1，2，3（中文逗号）
            //1   2   3 （空格多）
            string[] delim = { " ", ",", "，", "    ", "\"" };
            string[] arry;
            string temp1 = str;
            // Splits on spaces, ASCII and full-width commas, and quotes, and drops empty pieces,
            // so repeated separators are fine. Counts other than 2 or 3 leave the point at 0,0,0
            // with a null name.
            arry = temp1.Split(delim, StringSplitOptions.RemoveEmptyEntries);
            int n = arry.Length;
            if (n == 2)//二维坐标
            {
                x = double.Parse(arry[0]);
                y = double.Parse(arry[1]);
            }
            else if (n == 3)
            {
                x = double.Parse(arry[0]);
                y = double.Parse(arry[1]);
                z = double.Parse(arry[2]);

            }
        }
        //--------------------------加法------------------------
        public Point Add(Point p2)
        {
            return new Point(x + p2.x, y + p2.y, z + p2.z, "0");
        }
        public Point Sub(Point p2)
        {
            return new Point(x - p2.x, y - p2.y, z - p2.z, "0");
        }
        public Point Mut(double d)
        {
            return new Point(x * d, y * d, z * d, "0");
        }
        public Point Div(double d)
        {
            return new Point(x / d, y / d, z / d, "0");
        }
        public double Dis(Point p2)
        {
            return Math.Sqrt((x - p2.x) * (x - p2.x) + (y - p2.y) * (y - p2.y) + (z - p2.z) * (z - p2.z));
        }
        /// <summary>
        /// Direction from p2 to this point, measured in [0, 2π) by arctan.
        /// </summary>
        public Angle getAn(Point p2)
        {
            return new Angle(Point.arctan(x - p2.x, y - p2.y));
        }
        public bool IsClose0(Point p2)
        {
            // Compares absolute values with p2 only on x and y. The x test appears twice, and z is
            // ignored.
            if (Math.Abs(x) < Math.Abs(p2.x) && Math.Abs(y) < Math.Abs(p2.y) && Math.Abs(x) < Math.Abs(p2.x)) return true;
            else return false;
        }
        /// <summary>
        /// Returns the index of the point nearest the origin by that comparison. Index 0 is the
        /// start, so an empty array returns 0.
        /// </summary>
        public static int find_Close0(Point[] p)//找到原点附近的点，然后存在数组第0个位置
        {
            int n = p.Length;
            int k = 0;
            for (int i = 1; i < n; i++)
            {
                if (p[i].IsClose0(p[k])) k = i;
            }
            return k;

        }
        /// <summary>
        /// Three decimals. The comma is used only when no delimiter is given.
        /// </summary>
        public string ToString(string sDelim=null)
        {
            if (sDelim == null) return String.Format("{0:f3},{1:f3},{2:f3}",x,y,z);
            else return String.Format("{0:f3}"+ sDelim + "{1:f3}" + sDelim + "{2:f3}",x,y,z);
        }
        
     
        /// <summary>
        /// Full-circle angle in [0, 2π). For example, dx=-1 and dy=-1 gives π+π/4. dx=0 with
        /// dy&lt;=0 gives 3π/2, including the dx=dy=0 case.
        /// </summary>
        public static double arctan(double dx, double dy)
        {
            double a = 0;
            if (dx == 0)
            {
                if (dy > 0) a = Math.PI / 2;//y轴上方，为90度
                else a = 3 * Math.PI / 2;//y轴下方，为270度
                return a;
            }
            a = Math.Atan2(Math.Abs(dy), Math.Abs(dx));//第一象限
            if (dx < 0)
            {
                if (dy < 0) a = Math.PI + a;//第3象限
                else a = Math.PI - a;//第2象限
            }
            else if (dy < 0) a = Math.PI + Math.PI - a;//第4象限
            return a;
        }
        public void show()
        {
            Console.WriteLine("X {0:f3},   Y {1:f3},   Z {2:f3},   Name {3}", x, y, z, name);
        }
        public double Dis2To0()
        {
            return x * x + y * y + z * z;
        }
        //-------------------------------------------------------------
        public static Point[] ZXH(Point[] pt)
        {
            int n = pt.Length;
            Point[] p = new Point[n + 1];
            double avx = 0;
            double avy = 0;
            double avz = 0;
            for (int j = 0; j < n; j++)
            {
                avx += pt[j].x;
                avy += pt[j].y;
                avz += pt[j].z;
            }
            avx /= n;
            avy /= n;
            avz /= n;
            for (int j = 0; j < n; j++)
            {
                p[j] = new Point();
                p[j].name = pt[j].name;
                p[j].x = pt[j].x - avx;
                p[j].y = pt[j].y - avy;
                p[j].z = pt[j].z - avz;
            }
            p[n] = new Point(avx, avy, avz, "ZX");
            return p;
        }
        //----------------------------------------------------------------
        public static Point operator +(Point m1, Point m2)
        {
            return m1.Add(m2);
        }
        public static Point operator -(Point m1, Point m2)
        {
            return m1.Sub(m2);
        }
        public static Point operator *(Point m1, double d)
        {
            return m1.Mut(d);
        }
        public static Point operator *(double d, Point m1)
        {
            return m1.Mut(d);
        }
        public static Point operator /(Point m1, double d)
        {
            return m1.Div(d);
        }
    }
}

/*
 * Named 3D coordinate used as both point and vector. Constructors build it from numbers, a
 * name-plus-coordinates token array, a delimited string, a PointF, or by moving another point a
 * distance along an Angle. Arithmetic methods and operators return new points named "0". arctan
 * and getAn give directions in radians, and ZXH shifts a set of points to its centroid.
 */
using System;
using System.Drawing;
namespace Handy_Calculator
{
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
        /// mod 1 reads name, x, y and an optional z, so it needs at least three tokens. Any other
        /// mod reads x, y and an optional z with no name. An empty array leaves every field at its
        /// default, with name null.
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
        /// Moves p1 by s along a's direction, adding the cosine part to x and the sine part to y; z
        /// is kept.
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
            arry = str.Split(delim, StringSplitOptions.RemoveEmptyEntries);
            int n = arry.Length;
            // Only two or three tokens are read; any other count leaves x, y and z at zero and
            // name null.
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
        public Angle getAn(Point p2)
        {
            // Direction from p2 to this point: for this (0,1) and p2 (0,0), dx = 0 and dy = 1 give
            // π/2.
            return new Angle(Point.arctan(x - p2.x, y - p2.y));
        }
        public bool IsClose0(Point p2)
        {
            // True only when both |x| and |y| are strictly smaller than p2's; z is not compared.
            if (Math.Abs(x) < Math.Abs(p2.x) && Math.Abs(y) < Math.Abs(p2.y) && Math.Abs(x) < Math.Abs(p2.x)) return true;
            else return false;
        }
        public static int find_Close0(Point[] p)//找到原点附近的点，然后存在数组第0个位置
        {
            int n = p.Length;
            int k = 0;
            // Starts at index 0 and moves k whenever a later point beats the current pick on both
            // axes. An empty or one-element array returns 0, and p is not reordered.
            for (int i = 1; i < n; i++)
            {
                if (p[i].IsClose0(p[k])) k = i;
            }
            return k;

        }
        public string ToString(string sDelim=null)
        {
            if (sDelim == null) return String.Format("{0:f3},{1:f3},{2:f3}",x,y,z);
            else return String.Format("{0:f3}"+ sDelim + "{1:f3}" + sDelim + "{2:f3}",x,y,z);
        }
        
     
        /// <summary>
        /// Angle from the +x axis toward +y in [0, 2π). dx = -1, dy = -1 gives Atan2(1,1) = π/4,
        /// and the third-quadrant branch makes it 5π/4. dx = 0 with dy ≤ 0, including both zero,
        /// returns 3π/2.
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
        /// <summary>
        /// Squared distance to the origin; it skips the square root, which suits comparisons.
        /// </summary>
        public double Dis2To0()
        {
            return x * x + y * y + z * z;
        }
        //-------------------------------------------------------------
        public static Point[] ZXH(Point[] pt)
        {
            // Returns n + 1 points: the first n shifted so their mean is the origin, with names
            // kept, and the mean itself last, named ZX. For (0,0,0) and (2,4,0) the mean is
            // (1,2,0), giving (-1,-2,0), (1,2,0), then ZX. An empty array gives 0/0, so the single
            // ZX point is NaN.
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
            // The operators delegate to Add, Sub, Mut and Div, so each result is a new point named
            // "0" and the operands stay unchanged.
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

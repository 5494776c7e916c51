/*
 * Holds a plane angle in two linked forms: degrees, minutes and seconds (d, f, m) and radians
 * (rad), with ad as decimal degrees derived from rad. Every constructor fills all five fields, but
 * arithmetic, comparison, trig values and the rotation matrices read only rad. Each arithmetic
 * result is rebuilt through the radian constructor, so its d, f and m match the new rad.
 * GetNext_FV chains angles by adding or subtracting an observed angle and 180°.
 */
using System;
using NSMatrix;

namespace Handy_Calculator
{
    public class Angle
    {
        public int d;
        public int f;
        public double m;

        /// <summary>
        /// Decimal degrees, recomputed from rad in every constructor. Setting D, F, M or Ad through
        /// the properties does not update rad, and everything else reads rad.
        /// </summary>
        public double ad;
        public double rad;

        public int D
        {
            get { return this.d; }
            set { d = value; }
        }
        public int F
        {
            get { return this.f; }
            set { f = value; }
        }
        public double M
        {
            get { return this.m; }
            set { m = value; }
        }
        public double Rad
        {
            get { return this.rad; }
            set { rad = value; }
        }
        public double Ad
        {
            get { return this.ad; }
            set { ad = value; } 
        }
        public double sin
        {
            get { return Math.Sin(this.rad); }
        }
        public double cos
        {
            get { return Math.Cos(this.rad); }
        }
        public double tan
        {
            get { return Math.Tan(this.rad); }
        }
        /// <summary>
        /// The division is done in double, so csc and cot at rad 0 yield +infinity rather than
        /// throwing.
        /// </summary>
        public double csc
        {
            get { return 1 / Math.Sin(this.rad); }
        }
        public double sec
        {
            get { return 1 / Math.Cos(this.rad); }
        }
        public double cot
        {
            get { return 1 / Math.Tan(this.rad); }
        }

        //构造函数：角度制
        public Angle(int d = 0, int f = 0, double m =0 )
        {
            this.d = d;
            this.f = f;
            this.m = m;
            // Minutes and seconds are added to the degree value, so a minus sign belongs only to
            // d: (-30, 30, 36) gives -30 + 0.5 + 0.01 = -29.49°, not -30.51°.
            this.rad = (d + f / 60.0 + m / 3600.0) * Math.PI / 180;
            this.ad = this.rad * 180 / Math.PI;
        }
        public Angle(double rad)
        {
            this.rad = rad;
            rad = rad / Math.PI * 180;   //【转换为角度制】
            // The cast truncates toward zero, so a negative angle gives d, f and m that are all
            // negative or zero. For 30.51°, d = 30; then 0.51 × 60 = 30.6 gives f = 30; then 0.6 ×
            // 60 gives m ≈ 36.
            this.d = (int)rad;
            rad = rad - d;
            rad = rad * 60;
            this.f = (int)rad;
            rad = rad - f;
            rad = rad * 60;
            this.m = rad;
            this.ad = this.rad * 180 / Math.PI;
        }
        //构造函数：角度制
        public Angle(string[] sArry)
        {
            // Needs at least three elements. The first two must parse as integers, so a fractional
            // degree or minute throws FormatException.
            this.d = int.Parse(sArry[0]);
            this.f = int.Parse(sArry[1]);
            this.m = double.Parse(sArry[2]);
            this.rad = (d + f / 60.0 + m / 3600.0) * Math.PI / 180;
            this.ad = this.rad * 180 / Math.PI;
        }

        //拷贝构造函数
        public Angle(Angle other)
        {
            this.rad = other.rad;
            this.d = other.d;
            this.f = other.f;
            this.m = other.m;
            this.ad = this.rad * 180 / Math.PI;
        }
        public Angle(string str)
        {
            string[] sArry, parseString;
            // "." also counts as a separator, so "30.30.36" parses like 30°30'36". There must be
            // at least three numeric fields; a fourth is the decimal part of the seconds, as in
            // 30°30'36.5" from ToString.
            parseString = new string[] { " ", ",", ".", "°", "'", "\"" };
            sArry = str.Split(parseString, StringSplitOptions.RemoveEmptyEntries);
            this.d = int.Parse(sArry[0]);
            this.f = int.Parse(sArry[1]);
            // Any fields after the fourth are ignored.
            this.m = double.Parse(sArry.Length > 3 ? sArry[2] + "." + sArry[3] : sArry[2]);
            this.rad = (d + f / 60.0 + m / 3600.0) * Math.PI / 180;
            this.ad = this.rad * 180 / Math.PI;
        }

        /// <summary>
        /// frontAn + ObserAn + 180
        /// </summary>
        /// <param name="frontAn">上一条导线角度，前一个角度</param>
        /// <param name="ObserAn">本条后视（或者前视）角度</param>
        /// <param name="bs">默认为1，表示顺时针，2表示逆时针</param>
        /// <returns></returns>
        static public Angle GetNext_FV(Angle frontAn, Angle ObserAn, int bs = 1)
        {
            // Angle(Math.PI) is the fixed 180° term, and any bs other than 2 takes the additive
            // branch. Example: frontAn 350° plus ObserAn 100° wraps to 90°, and adding 180° gives
            // 270°.
            Angle BC = new Angle(Math.PI);
            if (bs == 2)
                return frontAn - ObserAn + BC;  //【注意bs取值】
            else
                return frontAn + ObserAn + BC;
        }

        /*****************角度的四则运算****************/
        //加
        public Angle Add(Angle other)
        {
            Angle temp = new Angle(this);
            temp.rad += other.rad;
            // Adding 4π before % keeps sums down to -4π non-negative, because C# % keeps the
            // dividend's sign. For 350° + 20°: 370° + 720° = 1090°, and 1090° % 360° = 10°. In
            // Subtract, 10° - 30° becomes 700° % 360° = 340°.
            temp.rad = (temp.rad + 4 * Math.PI) % (2 * Math.PI);
            // The radian constructor recomputes d, f, m and ad from the wrapped value; temp only
            // carries rad.
            return new Angle(temp.rad);
        }
        //减
        public Angle Subtract(Angle other)
        {
            Angle temp = new Angle(this);
            temp.rad -= other.rad;
            temp.rad = (temp.rad + 4 * Math.PI) % (2 * Math.PI);
            return new Angle(temp.rad);
        }
        //乘
        public Angle Multiply(double d)
        {
            Angle temp = new Angle(this);
            temp.rad *= d;
            // No offset is added here, so a negative factor keeps a negative result: 30° × -1
            // gives -30°, with d = -30.
            temp.rad = temp.rad % (2 * Math.PI);
            return new Angle(temp.rad);
        }
        //除
        public Angle Divide(double d)
        {
            Angle temp = new Angle(this);
            temp.rad /= d;
            // Dividing by 0 gives infinity (or NaN for a zero angle), and either one % 2π is NaN,
            // so the result's rad is NaN.
            temp.rad = temp.rad % (2 * Math.PI);
            return new Angle(temp.rad);
        }
        
        //tostring
        //【增加了可改变分隔符的字符串, sDelim为分隔符】
        public string ToString(string sDelim = null)
        {
            // Seconds are rounded to one decimal only for display, so 59.96 seconds prints as 60.
            // Both forms parse back through Angle(string) when the delimiter is a space or comma,
            // because "." splits off the decimal seconds.
            if (sDelim == null)
                return this.d.ToString()+ "°" + this.f.ToString() + "'" + Math.Round(this.m, 1).ToString() + "\"";
            else
                return this.d.ToString() + sDelim + this.f.ToString() + sDelim + Math.Round(this.m, 1).ToString();
        }

        /*********************角度重载操作符***************/
        //重载+
        public static Angle operator +(Angle m1, Angle m2)
        {
            return m1.Add(m2);
        }

        //重载-
        public static Angle operator -(Angle m1, Angle m2)
        {
            return m1.Subtract(m2);
        }

        //重载-(负值)
        public static Angle operator -(Angle m1)
        {
            // Returns 2π - rad, so negating a zero angle gives rad 2π, shown as 360°0'0". An input
            // outside [0, 2π] gives a result outside that range too.
            return new Angle(2 * Math.PI - m1.rad);
        }

        //重载*
        public static Angle operator *(double d, Angle m1)
        {
            return m1.Multiply(d);
        }
        //重载*
        public static Angle operator *(Angle m1, double d)
        {
            return m1.Multiply(d);
        }
        //重载/
        public static Angle operator /(Angle m1, double d)
        {
            return m1.Divide(d);
        }

        //重载%
        public static Angle operator %(Angle m1, Angle m2)
        {
            // Raw remainder of the radian values: the sign follows m1, and a zero m2.rad gives
            // NaN.
            return new Angle(m1.rad % m2.rad);
        }
        //重载>
        public static bool operator >(Angle m1, Angle m2)
        {
            // Compares raw rad without wrapping, so an unwrapped 370° from the degree constructor
            // is greater than 10°. Unlike == and !=, these comparison operators read both operands
            // directly, so a null throws NullReferenceException.
            return m1.rad > m2.rad;
        }
        //重载<
        public static bool operator <(Angle m1, Angle m2)
        {
            return m1.rad < m2.rad;
        }
        //重载==
        public static bool operator ==(Angle m1, Angle m2)
        {
            // rad values are compared exactly, so angles that look equal in degrees and minutes
            // can differ by rounding. 0 and 2*PI also count as different. A null equals only null.
            if (ReferenceEquals(m1, null) || ReferenceEquals(m2, null)) return ReferenceEquals(m1, m2);
            return m1.rad == m2.rad;
        }

        //重载>=
        public static bool operator >=(Angle m1, Angle m2)
        {
            return m1.rad >= m2.rad;
        }
        //重载<=
        public static bool operator <=(Angle m1, Angle m2)
        {
            return m1.rad <= m2.rad;
        }
        //重载！=
        public static bool operator !=(Angle m1, Angle m2)
        {
            if (ReferenceEquals(m1, null) || ReferenceEquals(m2, null)) return !ReferenceEquals(m1, m2);
            return m1.rad != m2.rad;
        }

         

        //二维旋转矩阵
        public Matrix R2
        {
            // Applied to a column vector (x, y), these entries give (x·cos + y·sin, -x·sin +
            // y·cos); at 90° this sends (1, 0) to (0, -1). Each read builds a new matrix from the
            // current rad.
            get
            {
                Matrix M = new Matrix(2, 2);
                M[0, 0] = cos;
                M[0, 1] = sin;
                M[1, 0] = -sin;
                M[1, 1] = cos;
                return M;
            }
        }
        //绕X轴旋转
        public Matrix Rx
        {
            get
            {
                Matrix M = new Matrix(3,3);
                M[0,0]=1;M[0,1]=0;M[0,2]=0;
                M[1,0]=0;M[1,1]=cos;M[1,2]=sin;
                M[2,0]=0;M[2,1]=-sin;M[2,2]=cos;
                return M;
            }
        }
        //绕Y轴旋转
        public Matrix Ry
        {
            get
            {
                Matrix M = new Matrix(3,3);
                // Here -sin sits at [0,2] and +sin at [2,0], mirroring the layout used in Rx and
                // Rz; swapping them reverses the sense of rotation about Y.
                M[0,0]=cos;M[0,1]=0;M[0,2]=-sin;
                M[1,0]=0;M[1,1]=1;M[1,2]=0;
                M[2,0]=sin;M[2,1]=0;M[2,2]=cos;
                return M;
            }
        }

        //绕Z轴旋转
        public Matrix Rz
        {
            get
            {
                Matrix M = new Matrix(3,3);
                M[0,0]=cos;M[0,1]=sin;M[0,2]=0;
                M[1,0]=-sin;M[1,1]=cos;M[1,2]=0;
                M[2,0]=0;M[2,1]=0;M[2,2]=1;
                return M;
            }
        }

    }
}

/*
 * Stores a value both as a single total a and split into an integer thousands part z plus a
 * remainder d, with a = z × 1000 + d. Add and Subtract work on a alone and rebuild the split
 * through the one-argument constructor. Every comparison reads only a.
 */
namespace Handy_Calculator
{
    public class DK
    {
        public int z;
        public double d;
        /// <summary>
        /// The combined value. Setting Z or D through the properties does not update it, and
        /// setting A does not update z and d.
        /// </summary>
        public double a;

        public int Z
        {
            get { return this.z; }
            set { z = value; }
        }
        public double D
        {
            get { return this.d; }
            set { d = value; }
        }
        public double A
        {
            get { return a; }
            set { a = value; }
        }

        public DK(int z, double d)
        {
            this.d = d;
            this.z = z;
            // Example: z = 12 and d = 345.6 give a = 12345.6. d is not range-checked, so (1, 1500)
            // gives 2500, which later splits back as z = 2, d = 500.
            this.a = d + z * 1000;          
        }
        public DK( double a)
        {
            this.a = a;
            // The cast truncates toward zero and % keeps the sign of a, so -1500 splits into z =
            // -1, d = -500.
            this.z = (int)(a / 1000);
            this.d = a % 1000;
        }
        //拷贝构造函数
        public DK(DK other)
        {
            this.a = other.a;
            this.d = other.d;
            this.z = other.z;
        }

        public DK Add(DK other)
        {
            DK temp = new DK(this);
            temp.a += other.a;
            return new DK(temp.a);
        }
        public DK Add(double d)
        {
            DK temp = new DK(this);
            temp.a += d;
            return new DK(temp.a);
        }

        public DK Subtract(DK other)
        {
            DK temp = new DK(this);
            temp.a -= other.a;
            return new DK(temp.a);
        }
        public DK Subtract(double dd)
        {
            DK temp = new DK(this);
            temp.a -= dd;
            return new DK(temp.a);
        }

        /*************重载操作符*************/
        //重载"+"
        public static DK operator +(DK m1, double m2)
        {
            return m1.Add(m2);
        }
        //重载"-"
        public static DK operator -(DK m1, double m2)
        {
            return m1.Subtract(m2);
        }
        public static DK operator +(DK m1, DK m2)
        {
            return m1.Add(m2);
        }
        public static DK operator -(DK m1, DK m2)
        {
            return m1.Subtract(m2);
        }
        //重载大小关系
        public static bool operator >(DK m1, DK m2)
        {
            return m1.a > m2.a;
        }
        public static bool operator <(DK m1, DK m2)
        {
            return m1.a < m2.a;
        }
        /// <summary>
        /// There is no null check, so comparing against null reads .a on it and throws
        /// NullReferenceException. Equality is exact on the double totals.
        /// </summary>
        public static bool operator ==(DK m1, DK m2)
        {
            return m1.a == m2.a;
        }
        public static bool operator >=(DK m1, DK m2)
        {
            return m1.a >= m2.a;
        }
        public static bool operator <=(DK m1, DK m2)
        {
            return m1.a <= m2.a;
        }

        public static bool operator !=(DK m1, DK m2)
        {
            return m1.a != m2.a;
        }

    }
}

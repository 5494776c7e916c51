/*
 * Converts point arrays between Earth-centred XYZ, geodetic latitude, longitude and height, local
 * north-east-up offsets, and Gauss projection plane coordinates. The ellipsoid is chosen by mod (1
 * or 2); its semi-axes feed Get_TQ, and the Gauss routines also carry matching meridian-arc
 * coefficients. Each converter maps one input Point to one output Point with the same name,
 * reusing x, y and z for whatever the target system needs. go is the entry point: it parses text
 * into Points, reads the local origin from Common.gsP0, runs the conversion picked by mod1 and
 * writes the result to a file.
 */
using System;
using System.IO;
using System.Windows.Forms;
namespace Handy_Calculator
{
    using NSMatrix;

    public class zbgsTransfor
    {
        /// <summary>
        /// Math.Pow shorthand used by the series formulas below.
        /// </summary>
        public static double P(double d,double n) 
        {
            return Math.Pow(d,n);
        }
        /// <summary>
        /// Returns a, b, c, e, e' and f in that order; callers index the array, so the order is
        /// part of its contract.
        /// </summary>
        private static double[] Get_TQ(double a,double b)
        {
            double[] arr=new double[6];
            double c, e, et, f;
            // c is the polar radius of curvature a²/b; callers square arr[3] and arr[4]
            // themselves.
            c = (a * a) / b;
            // First eccentricity e = sqrt(a²-b²)/a, and next the second eccentricity et = e' =
            // sqrt(a²-b²)/b; with a=6378140 and b=6356755.288 these come to about 0.0818 and
            // 0.0821. f is the flattening.
            e = Math.Sqrt((a * a) - (b * b)) / a;
            et = Math.Sqrt((a * a) - (b * b)) / b;
            f = (a - b) / a;
            arr[0] = a;
            arr[1] = b;
            arr[2] = c;
            arr[3] = e;
            arr[4] = et;
            arr[5] = f;
            return arr;
        }
        //笛卡尔坐标系转换成大地坐标系
        public static  Point[] Xyz2Blh(Point[] pt,int mod=1)
        {
            // Output x, y and z hold latitude B, longitude L and height H, with B and L in
            // radians.
            int n = pt.Length;
            Point[] ptn = new Point[n];
            double a=0, b = 0, e;
            
            if (mod == 1) { a = 6378140; b = 6356755.2881575275; }
            else if(mod==2){ a = 6378245; b = 6356863.0187730473; }
            double[] tq = Get_TQ(a, b);
            e = tq[3];
            
            double B, B0;
            for(int i = 0; i < n; i++)
            {
                Point p = pt[i];
                double L, H, Q;
                B0 = 0;
                // Atan2 keeps the quadrant, so longitudes beyond ±90 degrees come back right.
                L = Math.Atan2(p.y, p.x);
                // Latitude starts from the spherical guess atan(z/r) and is refined with Q·e²·sinB
                // until two passes differ by under 1e-9 rad; when z is 0 the first guess is
                // exactly 0 and the loop never runs.
                B = Math.Atan(p.z / Math.Sqrt(P(p.x, 2) + P(p.y, 2)));
                while (Math.Abs(B0 - B) > 0.000000001)
                {
                    B0 = B;
                    Q = a / Math.Sqrt(1 - P(e * Math.Sin(B), 2));
                    B = Math.Atan((p.z + Q * P(e, 2) * Math.Sin(B)) / Math.Sqrt(P(p.x, 2) + P(p.y, 2)));
                }
                Q = a / Math.Sqrt(1 - P(e * Math.Sin(B),2));
                // Height is the distance from the Z axis divided by cos B, minus the
                // prime-vertical radius Q.
                H = Math.Sqrt(P(p.x,2)+P(p.y,2))/Math.Cos(B)-Q;
                ptn[i] = new Point(B,L,H,p.name);
            }
            return ptn;
        }
        //大地坐标系转笛卡尔坐标系
        public static Point[] Blh2Xyz(Point[] pt, int mod = 1)
        {
            // Expects x = B and y = L in radians and z = H; for B = 0, L = 0, H = 0, Q equals a
            // and the result is (a, 0, 0).
            int n = pt.Length;
            Point[] ptn=new Point[n];
            double a=0, b = 0, e;
            if (mod == 1) { a = 6378140; b = 6356755.2881575275; }
            else if(mod==2){ a = 6378245; b = 6356863.0187730473; }
            double[] tq = Get_TQ(a,b);
            e = tq[3];
            for (int i = 0;i < n; i++)
            {
                Point p = pt[i];
                double Q = a / Math.Sqrt(1 - Math.Pow(e * Math.Sin(p.x),2));
                double x = (Q + p.z) * Math.Cos(p.x) * Math.Cos(p.y);
                double y = (Q + p.z) * Math.Cos(p.x) * Math.Sin(p.y);
                double z = (Q * (1 - Math.Pow(e, 2)) + p.z) * Math.Sin(p.x);
                ptn[i] = new Point(x, y, z, p.name);
            }
            return ptn;
        }
        /// <summary>
        /// 获取欧拉空间直角坐标变换矩阵
        /// </summary>
        /// <param name="B">大地纬度(弧度制)</param>
        /// <param name="L">大地经度(弧度制)</param>
        /// <returns>欧拉矩阵</returns>
        public static Matrix Get_R(double B,double L)
        {
            // Columns are the local north, east and up unit vectors in XYZ, so R turns NEU into
            // XYZ offsets and its transpose does the reverse; at B = 0, L = 0 the up column is (1,
            // 0, 0).
            Matrix R = new Matrix(3, 3);
            double sinB=Math.Sin(B);
            double cosB=Math.Cos(B);
            double sinL=Math.Sin(L);
            double cosL=Math.Cos(L);
            R[0, 0] = -sinB * cosL;
            R[0, 1] = -sinL;
            R[0, 2] = cosB * cosL;
            R[1, 0] = -sinB * sinL;
            R[1, 1] = cosL;
            R[1, 2] = cosB * sinL;
            R[2, 0] = cosB;
            R[2, 1] = 0;
            R[2, 2] = sinB;
            return R;
        }
        public static Point[] Xyz2Neu(Point[] pt,double[] p0)
        {
            int n = pt.Length;
            Point[] ptn = new Point[n];
            // p0 holds the origin's X, Y, Z and its latitude and longitude in radians, as Get_R
            // needs; each point's offset from the origin is rotated by the transpose of R.
            double x0 = p0[0], y0 = p0[1], z0 = p0[2], B = p0[3], L = p0[4];
            Matrix R = Get_R(B, L);
            double[] pn = new double[3];
            for (int i = 0; i < n; i++)
            {
                Point p = pt[i];
                pn[0] = p.x - x0;
                pn[1] = p.y - y0;
                pn[2] = p.z - z0;
                Matrix n_pn = new Matrix(3, 1, pn);
                // At B = 0, L = 0 an offset of (1, 0, 0) comes out as N 0, E 0, U 1.
                Matrix n_pn2 = R.Transpose()*n_pn;
                ptn[i] = new Point(n_pn2[0, 0], n_pn2[1, 0], n_pn2[2, 0], p.name);
            }

            return ptn;
        }
        public static Point[] Neu2Xyz(Point[] pt, double[] p0)
        {
            int n = pt.Length;
            Point[] ptn = new Point[n];
            // Inverse of Xyz2Neu with the same p0: rotates NEU by R, then adds the origin back.
            double x0 = p0[0], y0 = p0[1], z0 = p0[2], B = p0[3], L = p0[4];
            Matrix R = Get_R(B, L);
            double[] pn = new double[3];
            for (int i = 0; i < n; i++)
            {
                Point p = pt[i];
                pn[0] = p.x;
                pn[1] = p.y;
                pn[2] = p.z;
                Matrix n_pn = new Matrix(3, 1, pn);
                Matrix n_pn2 = R * n_pn;
                ptn[i] = new Point(n_pn2[0, 0]+x0, n_pn2[1, 0]+y0, n_pn2[2, 0]+z0, p.name);
            }

            return ptn;
        }
        /// <summary>
        /// 高斯投影坐标正算
        /// </summary>
        /// <param name="Bd">大地纬度(度制)</param>
        /// <param name="L">大地经度(度制)</param>
        /// <param name="dd">投影带度数(3度带为3,6度带为6)</param>
        /// <returns>高斯坐标x,y,投影带号zone</returns>
        public static double[] GSTY_Z(double Bd, double L, int dd = 6, int mod = 1)
        {
            double a = 0, b = 0, c_e2, c_et2;
            double p = Common.ro;
            double B = Bd * Math.PI / 180.0;
            Angle B1 = new Angle(B);
            double[] c = new double[4];
            // c holds the meridian-arc series coefficients used with the chosen ellipsoid, whose a
            // and b mod also sets.
            if (mod==1)
            { a = 6378140d; b = 6356755.2881575275d; c[0] = 111133.005; c[1] = 32009.858; c[2] = 133.96; c[3] = 0.698;}
            else if( mod==2){a=6378245; b=6356863.0187730473; c[0]=111134.861; c[1]=32005.780; c[2]=133.929; c[3]=0.697;}

            double[] tq = Get_TQ(a, b);
            c_e2 = tq[3]*tq[3]; c_et2 = tq[4]*tq[4]; 

            int sbh;//所在带的带号
            int f = 1;
            double l;

            // Six-degree zones number from 1 with central meridian 6·zone−3, so L = 114.5 gives
            // zone 20, meridian 117 and l = −2.5. Three-degree zones use Math.Round, so L = 114.5
            // gives zone 38, meridian 114 and l = 0.5, and an exact half such as 115.5 rounds to
            // the even zone 38.
            if (dd == 6) { sbh = (Int32)(L / 6) + 1; l = L - 6 * sbh + 3; }
            else { sbh = (int)Math.Round(L / 3); l = L - 3 * sbh; }
            // The sign of l is kept in f, and the series runs on |l| in arc seconds, divided by
            // powers of Common.ro; y gets the sign back at the end.
            if (l < 0) f = -1;
            l = l * f;
            l = l * 3600;
            double sinB=B1.sin;
            double cosB=B1.cos;
            // m is the meridian arc from the equator to B; eta is the prime-vertical radius, n is
            // e'·cosB and th is tanB.
            double m = c[0] * B1.ad - c[1] * sinB * cosB - c[2] * P(sinB , 3) * cosB - c[3] * P(sinB , 5) * cosB;
            double n = Math.Sqrt(c_et2) * cosB;
            double eta = a / Math.Sqrt(1 - c_e2 * sinB * sinB);
            double th = sinB / cosB;
            // x adds the l², l⁴ and l⁶ terms to the arc, y takes the odd l, l³ and l⁵ terms, and
            // the zone number goes out in the third slot.
            double x = m + eta / (2 * p * p) * sinB * cosB * l * l;
            x = x + eta / (24 * P(p, 4)) * sinB * P(cosB, 3) * (5 - th * th + 9 * n * n + 4 * P(n , 4)) * P(l , 4);
            x = x + eta / (720 * P(p, 6)) * sinB * P(cosB, 5) * (61 - 58 * th * th + P(th, 4)) * P(l, 6);
            double y=eta/p * cosB * l+ eta / (6 * P(p, 3)) * P(cosB, 3) * (1 - th * th + n * n) * P(l, 3) ;
            y=y+eta / (120 * P(p, 5)) * P(cosB, 5) * (5 - 18 * th * th + P(th, 4) + 14 * n * n - 58 * n * n * th * th) * P(l, 5);
            double[] zxy=new double[3];
            zxy[0]=x;
            zxy[1]=y*f;
            zxy[2]=sbh;
            return zxy;
        }
        public static Point[] BL2xy(Point[] pt, int dd = 6, int mod = 1)
        {
            int n = pt.Length;
            Point[] ptn = new Point[n];
            for (int i = 0; i < n; i++)
            {
                Point p = pt[i];
                // Input x is latitude and y longitude, both in degrees; the zone number is stored
                // in z.
                double[] xyz = GSTY_Z(p.x, p.y, dd, mod);
                //输出结果
                ptn[i] = new Point(xyz[0], xyz[1], xyz[2], p.name);
            }
            return ptn;
        }
        /// <summary>
        /// Called with the c coefficients rather than Get_TQ output, so a here is c[0]. It finds
        /// the footpoint latitude in degrees for arc length x by fixed-point iteration, starting
        /// from x/c[0] and adding back the sine terms of the arc series.
        /// </summary>
        private static double Get_Bf(double x, double[] tq)
        {
            double a = tq[0];
            double Bf=0;
            double Bf0 = x / a;
            for (int i = 0; ; i++)
            {
                Bf = Bf0;//记录Bf,停止条件判断
                double Bf1 = Bf / 180.0 * Math.PI;
                double cosBf = Math.Cos(Bf1);
                double sinBf = Math.Sin(Bf1);
                Bf0 = (x + tq[1] * sinBf * cosBf + tq[2] * P(sinBf, 3) * cosBf + tq[3] * P(sinBf, 5) * cosBf) / a;
                // The bound 1e-30 is far below double precision, so the loop ends as soon as the
                // estimate stops growing in size, north or south of the equator.
                if ((Math.Abs(Bf0) - Math.Abs(Bf)) < Math.Pow(0.1,30))
                {
                    break;
                }
            }
            return Bf0;
        }
        //高斯投影坐标反算
        public static double[] GSTY_F(double x, double y, int mod = 1)
        {
            double a = 0, b = 0, c_e2, c_et2;
            double[] c = new double[4];
            if (mod == 1)
            { a = 6378140d; b = 6356755.2881575275d; c[0] = 111133.005; c[1] = 32009.858; c[2] = 133.96; c[3] = 0.698; }
            else if (mod == 2) { a = 6378245; b = 6356863.0187730473; c[0] = 111134.861; c[1] = 32005.780; c[2] = 133.929; c[3] = 0.697; }
            double[] tq = Get_TQ(a, b);
            c_e2 = tq[3] * tq[3]; c_et2 = tq[4] * tq[4];
            double Bf = Get_Bf(x, c);
            // Bf comes back in degrees and is turned into radians for the series.
            Bf = Bf / 180.0 * Math.PI;
            double bff = Bf;
            double L = 0;
            double sinBf=Math.Sin(Bf);
            double cosBf=Math.Cos(Bf);
            double n=Math.Sqrt(c_et2)*cosBf;
            double eta=a/Math.Sqrt(1-c_e2*sinBf*sinBf);
            // sec is V = sqrt(1 + e'²cos²Bf), so M = eta/V² is the meridian radius of curvature.
            double sec=Math.Sqrt(1+c_et2*cosBf*cosBf);
            double M=eta/(sec*sec);
            double th=sinBf/cosBf;
            // Latitude is Bf less the even y², y⁴ and y⁶ corrections; the radii in each
            // denominator balance the metres in y.
            bff=bff-(th / (2 * M * eta)) * y * y;
            bff=bff+(th / (24 * M * P(eta, 3))) * (5 + 3 * th * th + n * n - 9 * n * n * th * th) * P(y , 4);
            bff=bff-(th / (720 * M * P(eta, 5))) * (61 + 90 * th * th + 45 * P(th, 4)) * P(y, 6);
            // L is only the longitude difference from the central meridian; xy2BL adds the zone's
            // meridian back.
            L=L+(1 / (eta * cosBf)) * y - (1 / (6 * P(eta, 3) * cosBf)) * (1 + 2 * th * th + n * n) * P(y, 3);
            L = L + (1 / (120 * P(eta, 5) * cosBf)) * (5 + 28 * th * th + 24 * P(th, 4) + 6 * n * n + 8 * n * n * th * th) * P(y, 5);
            // Both results are read back through Angle.ad; xy2BL adds a meridian in degrees to the
            // second.
            Angle bf = new Angle(bff);
            Angle L1 = new Angle(L);
            double[] bl0 = new double[2];
            bl0[0] = bf.ad;
            bl0[1] = L1.ad;
            return bl0;
        }
        //高斯投影反算转换
        public static Point[] xy2BL(Point[] pt, int dd = 6, int mod=1)
        {
            int n = pt.Length;
            Point[] ptn = new Point[n];
            for (int i = 0; i < n; i++)
            {
                Point p = pt[i];
                double[] bl = GSTY_F(p.x, p.y,mod);
                // z holds the zone number, as BL2xy writes it; its central meridian is added back.
                double L0 = (dd == 6) ? 6 * p.z - 3 : 3 * p.z;
                //输出结果
                ptn[i] = new Point(bl[0], bl[1] + L0, 0, p.name);
            }
            return ptn;
        }
        public static string go(string st, string fp, int mod, int mod1,int mod2)
        {  
            // mod2 goes to the Point constructor and also picks the output format below.
            Point[] pt = Read.rT2Po(st,mod2);
            int n = pt.Length;
            Point[] ptn = new Point[n];
            string st2 = "";
            // Common.gsP0 is parsed for every mode, so it must hold at most five numbers (X0 Y0 Z0
            // B L), or this loop throws even for conversions that never use them.
            string[] sp = Read.Split(Common.gsP0);
            int l = sp.Length;
            double[] dbp = new double[5];
            for (int i = 0; i < l; i++)
            {
                dbp[i] = double.Parse(sp[i]);
            }
            // mod1 values 0 to 5 pick the conversion; any other value returns the error text
            // without writing the file.
            switch (mod1)
            {
                case 0: ptn = Xyz2Blh(pt, mod); MessageBox.Show("Xyz2Blh OK!"); break;
                case 1: ptn = Blh2Xyz(pt, mod); MessageBox.Show("Blh2Xyz OK!"); break;
                case 2: ptn = Xyz2Neu(pt, dbp); MessageBox.Show("Xyz2Neu OK!"); break;
                case 3: ptn = Neu2Xyz(pt, dbp); MessageBox.Show("Neu2Xyz OK!"); break;
                case 4: ptn = BL2xy(pt,Common.zoneWidth,mod); MessageBox.Show("BL2xy OK!"); break;
                case 5: ptn = xy2BL(pt, Common.zoneWidth, mod); MessageBox.Show("xy2BL OK!"); break;
                default: st2 = "Error! 没有这个转换类型!"; MessageBox.Show(st2); return st2;
            }
            // mod2 = 1 labels each line with the point name, otherwise with its index; lines are
            // joined by \n with none after the last.
            if (mod2 == 1)
            {
                for (int i = 0; i < n; i++)
                {
                    st2 += String.Format("{0}, {1}, {2}, {3}", ptn[i].name, ptn[i].x, ptn[i].y, ptn[i].z);
                    if (i != n - 1) st2 += "\n";
                }
            }
            else
            {
                for (int i = 0; i < n; i++)
                {
                    st2 += String.Format("{0}, {1}, {2}, {3}", i, ptn[i].x, ptn[i].y, ptn[i].z);
                    if (i != n - 1) st2 += "\n";
                }
            }
            // StreamWriter on a path replaces any existing file at fp.
            StreamWriter SW = new StreamWriter(fp);
            SW.Write(st2);
            SW.Close();
            MessageBox.Show("Write File OK!");
            return st2;
        }
    }
}

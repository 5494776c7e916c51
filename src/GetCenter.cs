/*
 * Generates random test points on a circle or sphere and estimates a center from measured points.
 * The circle path runs Ycenter, then YPC, then YS. Ycenter adds a third point off the chord
 * between two points. YPC passes the points through Point.ZXH, takes a start center from the two
 * YS candidates and refines it by Gauss-Newton least squares for a fixed R. QPC starts from
 * get_xyz on four points and refines center and radius together, while get_xyz1 and QS are
 * standalone solvers.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
namespace Handy_Calculator
{
    class GetCenter
    {
        /// <summary>
        /// Reads four cryptographic random bytes as an Int32, takes its absolute value, divides by
        /// 100 and wraps it into the range with %. For a value of 12345 and the defaults: 123.45 %
        /// 100 + 0 = 23.45. When maxData equals minData the range is zero and the result is NaN.
        /// </summary>
        public static double getRandom(double minData = 0, double maxData = 100)
        {

            byte[] seed = new byte[4];
            using (System.Security.Cryptography.RNGCryptoServiceProvider rngp = new System.Security.Cryptography.RNGCryptoServiceProvider())
                rngp.GetBytes(seed);

            double baseValue = System.Math.Abs(System.BitConverter.ToInt32(seed, 0)) / 100.0;

            double temp = maxData - minData;

            double ret = (baseValue) % temp + minData;

            return ret;
        }

        /// <summary>
        /// Each x is drawn in [cx − R, cx + R) and y is put on the circle, below the center for
        /// even i and above for odd i. With R = 5, cen (0, 0) and px = 3, dy = 4, so i = 0 gives
        /// (3, −4).
        /// </summary>
        public static Point[] YData(double R, Point cen)//产生点数据
        {
            Point[] Pt = new Point[10];
            double xx = cen.x, yy = cen.y;
            for (int i = 0; i < 10; i++)
            {
                double px = getRandom(xx - R, xx + R);
                double dx = px - xx;
                double dy = Math.Sqrt(R * R - dx * dx);
                double py = dy + yy;
                if (i % 2 == 0)
                    py = py - 2 * dy;
                Pt[i] = new Point(px, py, 0, "0");
            }
            return Pt;
        }

        /// <summary>
        /// In the code this returns the two points at distance R from both p1 and p2, that is, the
        /// possible centers of a radius-R circle through them. The perpendicular bisector Y = c1 −
        /// k1·X is put into the circle about p1, which gives a3·X² + b3·X + c3 = 0.
        /// </summary>
        public static Point[] YS(double R, Point p1, Point p2)//已知圆心，直径两端点，求圆上的点
        {

            Point[] pp = new Point[2];
            double x1 = 0, x2 = 0, y1 = 0, y2 = 0;
            int zz = 1;
            // With equal x the divisor y2 − y1 is nonzero; otherwise x and y are swapped so the
            // divisor becomes the x difference, and zz tells which order to restore in the
            // results.
            if (p1.x - p2.x == 0)
            {
                x1 = p1.x; y1 = p1.y; x2 = p2.x; y2 = p2.y;
                zz = 2;
            }
            else
            { x1 = p1.y; y1 = p1.x; x2 = p2.y; y2 = p2.x; }
            double c1 = (x2 * x2 - x1 * x1 + y2 * y2 - y1 * y1) / 2 / (y2 - y1);
            double k1 = (x2 - x1) / (y2 - y1);
            double a3 = 1 + k1 * k1;
            double b3 = 2 * ((y1 - c1) * k1 - x1);
            double c3 = (y1 - c1) * (y1 - c1) + x1 * x1 - R * R;
            // Points more than 2R apart give a negative discriminant and NaN coordinates.
            double xx1 = (-b3 + Math.Sqrt(b3 * b3 - 4 * a3 * c3)) / 2 / a3;
            if (zz == 2)
                pp[0] = new Point(xx1, c1 - k1 * xx1, 0, "0");
            else
                pp[0] = new Point(c1 - k1 * xx1, xx1, 0, "0");//得到交点1

            xx1 = (-b3 - Math.Sqrt(b3 * b3 - 4 * a3 * c3)) / 2 / a3;
            if (zz == 2)
                pp[1] = new Point(xx1, c1 - k1 * xx1, 0, "0");
            else
                pp[1] = new Point(c1 - k1 * xx1, xx1, 0, "0");//得到交点2
            return pp;
        }//已知圆心，直径两端点，求圆上的点

        /// <summary>
        /// ptt[Num] is read, so Point.ZXH must return at least Pt.Length + 1 points, and that extra
        /// point is added to the final center.
        /// </summary>
        public static Point YPC(double R, Point[] Pt)//由直径的两端点求出圆心坐标,最小二乘法，加数据筛选
        {
            int Num = Pt.Length;
            Point[] ptt = Point.ZXH(Pt);
            Point cen;
            Point[] chk = YS(R, ptt[0], ptt[1]);
            // The start center is the YS candidate from the first two points whose distance to the
            // last point is closer to R.
            if (Math.Abs(ptt[Num - 1].Dis(chk[0]) - R) > Math.Abs(ptt[Num - 1].Dis(chk[1]) - R))
                cen = chk[1];
            else
                cen = chk[0];

            NSMatrix.Matrix A = new NSMatrix.Matrix(Num, 2);
            NSMatrix.Matrix B = new NSMatrix.Matrix(Num, 1);
            NSMatrix.Matrix X0 = new NSMatrix.Matrix(2, 1);
            NSMatrix.Matrix X1 = new NSMatrix.Matrix(2, 1);

            double xx = 0, yy = 0;

            do
            {
                xx = cen.x;
                yy = cen.y;
                for (int i = 0; i < Num; i++)
                {
                    double a = ptt[i].x;
                    double b = ptt[i].y;
                    // Each row linearizes (x − a)² + (y − b)² = R² about the current center. A
                    // holds its partial derivatives, and B holds R² minus its value, reading
                    // Dis2To0 as squared distance to the origin.
                    A[i, 0] = 2 * (xx - a);
                    A[i, 1] = 2 * (yy - b);
                    B[i, 0] = 2 * xx * a + 2 * b * yy - ptt[i].Dis2To0() - cen.Dis2To0() + R * R;
                }
                NSMatrix.Matrix temp1 = A.Transpose() * A;
                temp1.InvertGaussJordan();
                X0 = temp1 * A.Transpose() * B;
                cen.x += X0[0, 0]; cen.y += X0[1, 0];
                X0.Eps = 0.000001;
            } while (!X0.Equals(X1));
            return cen + ptt[Num];
        }
        /// <summary>
        /// r1 is half the chord, d1 is the distance from its midpoint to the center, and d0 is R −
        /// d1, or R + d1 when k is 2. For R = 5 with p1 and p2 8 apart: r1 = 4, d1 = 3, d0 = 2, or
        /// 8 when k is 2. YPC will read index 3 of the ZXH result.
        /// </summary>
        public static Point Ycenter(double R, Point p1, Point p2, int k = 1)
        {
            Point cen = (p1 + p2) / 2;
            Point[] pt = new Point[3];
            pt[0] = p1;
            pt[1] = p2;
            double r1 = p1.Dis(p2) / 2;
            double d1 = Math.Sqrt(R * R - r1 * r1);
            double d0 = R - d1;
            if (k == 2)
                d0 = R + d1;
            Angle a1 = p1.getAn(p2);
            Angle a2 = new Angle(Math.PI / 2);
            Angle a0 = a1 - a2;
            pt[2] = new Point(cen, d0, a0);
            return YPC(R, pt);
        }
        /// <summary>
        /// Picks x within R and y within the half-width dy left at that x, then puts z on the
        /// sphere, below the center for even j.
        /// </summary>
        public static Point[] QData(double R, Point cen)//输入半径，圆心坐标，生成数据点集合16个
        {
            Point[] Pt = new Point[16];
            double xx = cen.x, yy = cen.y, zz = cen.z;
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    double px = getRandom(xx - R, xx + R);
                    double dx = px - xx;
                    double dy = Math.Sqrt(R * R - dx * dx);
                    double py = getRandom(yy - dy, yy + dy);
                    double dyy = py - yy;
                    double dz = Math.Sqrt(R * R - dyy * dyy - dx * dx);
                    double pz = dz + zz;
                    if (j % 2 == 0)
                        pz = pz - 2 * dz;
                    // As i and j run 0 to 3, k covers 0 to 15 once each; i = 2, j = 1 fills index
                    // 6.
                    int k = j * 4 + i;
                    Pt[k] = new Point(px, py, pz, "0");
                }
            }
            return Pt;
        }
        /// <summary>
        /// Only pt[0] to pt[3] are used. Each sphere equation minus the next gives three linear
        /// equations, solved by Cramer's rule. Coplanar points make D zero, so the divisions give
        /// infinities or NaN.
        /// </summary>
        public static double[] get_xyz(Point[] pt)//给定四点求球心坐标
        {
            Point p0 = pt[0];
            Point p1 = pt[1];
            Point p2 = pt[2];
            Point p3 = pt[3];
            double x0 = p0.x;
            double x1 = p1.x;
            double x2 = p2.x;
            double x3 = p3.x;
            double y0 = p0.y;
            double y1 = p1.y;
            double y2 = p2.y;
            double y3 = p3.y;
            double z0 = p0.z;
            double z1 = p1.z;
            double z2 = p2.z;
            double z3 = p3.z;
            double a1 = 2 * (x1 - x0);
            double b1 = 2 * (y1 - y0);
            double c1 = 2 * (z1 - z0);
            double a2 = 2 * (x2 - x1);
            double b2 = 2 * (y2 - y1);
            double c2 = 2 * (z2 - z1);
            double a3 = 2 * (x3 - x2);
            double b3 = 2 * (y3 - y2);
            double c3 = 2 * (z3 - z2);
            double d1 = x1 * x1 - x0 * x0 + y1 * y1 - y0 * y0 + z1 * z1 - z0 * z0;
            double d2 = x2 * x2 - x1 * x1 + y2 * y2 - y1 * y1 + z2 * z2 - z1 * z1;
            double d3 = x3 * x3 - x2 * x2 + y3 * y3 - y2 * y2 + z3 * z3 - z2 * z2;
            double D = a1 * b2 * c3 + b1 * c2 * a3 + c1 * a2 * b3 - a1 * c2 * b3 - b1 * a2 * c3 - c1 * b2 * a3;
            double D1 = d1 * b2 * c3 + b1 * c2 * d3 + c1 * d2 * b3 - d1 * c2 * b3 - b1 * d2 * c3 - c1 * b2 * d3;
            double D2 = a1 * d2 * c3 + d1 * c2 * a3 + c1 * a2 * d3 - a1 * c2 * d3 - d1 * a2 * c3 - c1 * d2 * a3;
            double D3 = a1 * b2 * d3 + b1 * d2 * a3 + d1 * a2 * b3 - a1 * d2 * b3 - b1 * a2 * d3 - d1 * b2 * a3;
            double xx = D1 / D;
            double yy = D2 / D;
            double zz = D3 / D;
            double R = new Point(xx, yy, zz, "0").Dis(pt[0]);
            double[] xyzr = new double[4];
            xyzr[0] = xx; xyzr[1] = yy; xyzr[2] = zz; xyzr[3] = R;
            return xyzr;
        }
        /// <summary>
        /// Builds the same consecutive-difference rows as get_xyz, one per pair, and solves them by
        /// least squares, so at least four points are needed. R is the mean distance from every
        /// point to the center.
        /// </summary>
        public static double[] get_xyz1(Point[] pt)//最小二乘法
        {
            int length = pt.Length;
            NSMatrix.Matrix A = new NSMatrix.Matrix(length - 1, 3);
            NSMatrix.Matrix B = new NSMatrix.Matrix(length - 1, 1);
            for (int i = 0; i < length - 1; i++)
            {
                Point p0 = pt[i];
                Point p1 = pt[i + 1];
                double x0 = p0.x;
                double y0 = p0.y;
                double z0 = p0.z;
                double x1 = p1.x;
                double y1 = p1.y;
                double z1 = p1.z;
                A[i, 0] = 2 * (x1 - x0);
                A[i, 1] = 2 * (y1 - y0);
                A[i, 2] = 2 * (z1 - z0);
                B[i, 0] = p1.Dis2To0() - p0.Dis2To0();
            }
            NSMatrix.Matrix temp1 = A.Transpose() * A;
            temp1.InvertGaussJordan();
            NSMatrix.Matrix X0 = temp1 * A.Transpose() * B;
            double xx = X0[0, 0];
            double yy = X0[1, 0];
            double zz = X0[2, 0];
            double R = 0.0;
            double R1 = 0;
            Point cent = new Point(xx, yy, zz, "0");
            for (int i = 0; i < length; i++)
            {
                R1 += pt[i].Dis(cent);
            }
            R = R1 / length;

            double[] xyzr = new double[4];
            xyzr[0] = xx; xyzr[1] = yy; xyzr[2] = zz; xyzr[3] = R;
            return xyzr;
        }
        /// <summary>
        /// In the code the two results are equidistant from p1, p2 and p3 and lie at distance R
        /// from p1. The bisector equations reduce to z = c3 + b3·y and y = a3 + a0·x, which make
        /// the distance equation a quadratic in x.
        /// </summary>
        public static Point[] QS(double R, Point p1, Point p2, Point p3)//已知球心，直径两端点P1, P2, 还知道球上的一个点P3，求另一个点P0
        {//根据距离方程Q1式,对称方程Q2,Q3式和共线方程L式列方程组,求解球上该点P0坐标
            Point[] chk = new Point[2];
            double x0 = p1.x, y0 = p1.y, z0 = p1.z;
            double x1 = p2.x, y1 = p2.y, z1 = p2.z;
            double x2 = p3.x, y2 = p3.y, z2 = p3.z;
            double E1 = p1.Dis2To0() - p2.Dis2To0();
            double E2 = p2.Dis2To0() - p3.Dis2To0();
            double a1 = x1 - x0;
            double b1 = y1 - y0;
            double c1 = z1 - z0;
            double a2 = x2 - x1;
            double b2 = y2 - y1;
            double c2 = z2 - z1;
            // A zero value of a2·c1 − a1·c2, or of b1 + c1·b3 below, gives infinities or NaN, as
            // does a negative discriminant.
            double c3 = (E2 * a1 - E1 * a2) / (2 * (a2 * c1 - a1 * c2));
            double b3 = -(a2 * b1 - a1 * b2) / (a2 * c1 - a1 * c2);
            double a3 = -(E1 + 2 * c3 * c1) / 2 / (b1 + c1 * b3);
            double a0 = -a1 / (b1 + c1 * b3);
            double A = 1 + a0 * a0 + b3 * b3 * a0 * a0;
            double B = -x0 * 2 - y0 * 2 * a0 - 2 * z0 * b3 * a0 + 2 * a3 * a0 + 2 * (c3 + b3 * a3) * b3 * a0;
            double C = p1.Dis2To0() - 2 * y0 * a3 - 2 * z0 * (c3 + b3 * a3) + a3 * a3 + (c3 + b3 * a3) * (c3 + b3 * a3) - R * R;
            double xx1 = (-B + Math.Sqrt(B * B - 4 * A * C)) / 2 / A;
            double yy1 = a3 + a0 * xx1;
            double zz1 = c3 + b3 * yy1;
            chk[0] = new Point(xx1, yy1, zz1, "0");
            xx1 = (-B - Math.Sqrt(B * B - 4 * A * C)) / 2 / A;
            yy1 = a3 + a0 * xx1;
            zz1 = c3 + b3 * yy1;
            chk[1] = new Point(xx1, yy1, zz1, "0");
            return chk;
        }//已知球心，直径两端点P1, P2, 还知道球上的一个点P3，求另一个点P0
        /// <summary>
        /// pt[N] is read, so ZXH must return N + 1 points. Each pass solves for steps in x, y, z
        /// and R together.
        /// </summary>
        public static double[] QPC(Point[] Pt)//最小二乘法，给定球上一些列点,求解球心坐标（数据筛选）
        {
            int N = Pt.Length;
            Point[] pt = Point.ZXH(Pt);
            double[] qp = get_xyz(pt);
            Point cen = new Point(qp[0], qp[1], qp[2], "0");
            double R = qp[3];

            NSMatrix.Matrix A = new NSMatrix.Matrix(N, 4);
            NSMatrix.Matrix B = new NSMatrix.Matrix(N, 1);
            NSMatrix.Matrix X0 = new NSMatrix.Matrix(4, 1);
            NSMatrix.Matrix X1 = new NSMatrix.Matrix(4, 1);

            double xx = 0, yy = 0, zz = 0;

            do
            {
                xx = cen.x;
                yy = cen.y;
                zz = cen.z;
                for (int i = 0; i < N; i++)
                {
                    double a = pt[i].x;
                    double b = pt[i].y;
                    double c = pt[i].z;
                    A[i, 0] = 2 * (xx - a);
                    A[i, 1] = 2 * (yy - b);
                    A[i, 2] = 2 * (zz - c);
                    A[i, 3] = -2 * R;
                    B[i, 0] = 2 * xx * a + 2 * b * yy + 2 * c * zz - pt[i].Dis2To0() - cen.Dis2To0() + R * R;
                }
                NSMatrix.Matrix temp1 = A.Transpose() * A;
                temp1.InvertGaussJordan();
                X0 = temp1 * A.Transpose() * B;
                cen.x += X0[0, 0]; cen.y += X0[1, 0]; cen.z += X0[2, 0]; R += X0[3, 0];
                X0.Eps = 0.001;
            } while (!X0.Equals(X1));
            // xx, yy and zz were read at the start of the last pass, so that pass's center step is
            // left out, while R includes its step.
            xx += pt[N].x; yy += pt[N].y; zz += pt[N].z;
            double[] xyzr = new double[4];
            xyzr[0] = xx; xyzr[1] = yy; xyzr[2] = zz; xyzr[3] = R;
            return xyzr;
        }
    }
}

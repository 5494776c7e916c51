/*
 * Computes stake-out data for two curve types and formats the results as text: a simple circular
 * curve, and a circular curve with an equal transition spiral at each end. YQX_D and YQX_H take a
 * radius, a turning angle, the JD value, the DQ values to locate and two control points, and pack
 * everything into a 4-row double matrix. OutPut_D and OutPut_H read that matrix back by fixed cell
 * positions, so the layout each YQX method writes and the layout its OutPut partner reads must
 * change together. arctan gives the tangent bearing both calculations start from, and P is the
 * power helper the spiral formulas use.
 */
using System;
using NSMatrix;
namespace Handy_Calculator
{
    public class Cu
    {       
        //计算坐标象限角
        public static double arctan(double dx, double dy)
        {
            double a = 0; //坐标系夹角
            // With dx zero the bearing is π/2 for positive dy and 3π/2 otherwise, so dx and dy
            // both zero also give 3π/2.
            if (dx == 0)
            {
                if (dy > 0) a = Math.PI / 2;
                else a = 3 * Math.PI / 2;
                return a;
            } 
            // The angle of the absolute values always lies in [0, π/2], and the sign tests below
            // move it into its quadrant, so the result lies in [0, 2π). Example: dx = -1, dy = 1
            // gives π/4 here and π − π/4 = 3π/4 below, while dx = 1, dy = -1 gives 2π − π/4 =
            // 7π/4.
            a = Math.Atan2(Math.Abs(dy),Math.Abs( dx));
            if (dx < 0)
            {
                if (dy < 0) a = Math.PI + a;
                else a = Math.PI - a;
            }
            else if (dy < 0) a = 2 * Math.PI - a;
            return a;
        }        
        //计算次方
        public static double P(double d, double n)
        {
            return Math.Pow(d, n);
        }

        /// <summary>
        /// 简单圆曲线计算 
        /// </summary>
        /// <param name="YZD">交点与第一个方向点</param>
        /// <param name="R">半径</param>
        /// <param name="a">转角</param>
        /// <param name="pd">四个判断项（q||h , r||l）</param>
        /// <param name="DQ">代求点里程</param>
        /// <param name="JD">交点里程</param>
        /// <returns>计算结果矩阵</returns>
        public static double[,] YQX_D(double R, Angle a, DK JD, DK[] DQ, Point[] YZD, string pd = "qr")
        {
            // Only the first two characters of pd are read, so it must hold at least two or the
            // indexing throws. Anything other than 'h' in the first slot counts as 'q', and
            // anything other than 'l' in the second counts as 'r'; for example "HX" becomes c1 =
            // 'h', c2 = 'r'.
            pd = pd.ToLower();
            char c1 = pd[0];
            if (c1 != 'h') c1 = 'q';
            char c2 = pd[1];
            if (c2 != 'l') c2 = 'r';
            int i, sign = 1; //sign：方向符号(左为-，右为+)
            if (c2 == 'l') sign = -1;

            // Row 0 needs 13 cells (indices 0–12), row 1 holds the DQ values from column 6, and
            // rows 2 and 3 need 2·size cells. So 13 columns cover all rows for up to six points,
            // and 2·size covers them from seven on: size 7 gives 14 columns, with row 1 ending at
            // column 12.
            int cols, size = DQ.Length;
            if (size <= 6) cols = 13;
            else cols = 2 * size;

            double[,] data = new double[4, cols];
            // For R = 100 and a = π/2: T = 100·tan(π/4) = 100, L = 100·π/2 ≈ 157.08, E =
            // 100·(sec(π/4) − 1) ≈ 41.42 and q = 2·100 − 157.08 ≈ 42.92.
            Angle a2 = a / 2;
            double T = R * a2.tan;
            double L = R * a.rad;
            double E = R * (a2.sec - 1);
            double q = 2.0 * T - L;

            // ZY lies T before JD, YZ lies L after ZY and QZ sits halfway between them; the loop
            // below tests each DQ value against these three.
            DK ZY = JD - T;
            DK QZ = ZY + L / 2;
            DK YZ = ZY + L;
            // Row 0 layout read by OutPut_D: R, angle, T, L, E and q in 0–5, the JD, ZY, QZ and YZ
            // values in 6–9, the point count in 10, and Or's coordinates in 11–12, filled in
            // further down.
            data[0, 0] = R;
            data[0, 1] = a.rad;
            data[0, 2] = T;
            data[0, 3] = L;
            data[0, 4] = E;
            data[0, 5] = q;
            data[0, 6] = JD.a;
            data[0, 7] = ZY.a;
            data[0, 8] = QZ.a;
            data[0, 9] = YZ.a;
            data[0, 10] = size;
            // YZD[0] is the JD coordinate and YZD[1] the direction point; row 1 stores both, then
            // Ol at columns 4–5 and each DQ value from column 6.
            Point YD = YZD[0];
            Point ZD = YZD[1];
            data[1, 0] = YD.x;
            data[1, 1] = YD.y;
            data[1, 2] = ZD.x;
            data[1, 3] = ZD.y;
            for (i = 0; i < size; ++i)
                data[1, 6 + i] = DQ[i].a;

            // al is the bearing from the direction point toward JD, and ar is the exit tangent
            // bearing turned by π so that it also points toward JD. With 'q', al is measured and
            // ar derived; with 'h', the direction point lies on the exit side and the roles swap.
            // For a right turn the exit tangent is al + a, hence ar = al + a + π.
            Angle al, ar, arc = new Angle(Math.PI);
            if (c1 == 'q')
            {
                al = new Angle(arctan(YD.x - ZD.x, YD.y - ZD.y));
                if (c2 == 'r')
                    ar = al + a + arc;
                else
                    ar = al - a + arc;
            }
            else
            {
                ar = new Angle(arctan(YD.x - ZD.x, YD.y - ZD.y));
                if (c2 == 'r')
                    al = ar - a - arc;
                else
                    al = ar + a + arc;
            }

            // Ol and Or are each T back from JD against their bearing, so they are the ZY and YZ
            // points. Rl and Rr are applied to the local offsets below to place them in the JD
            // frame.
            Matrix Rl = (-al).R2;
            Matrix Rr = (-ar).R2;
            Point Ol = new Point(YD.x - T * al.cos, YD.y - T * al.sin, 0, "0");
            Point Or = new Point(YD.x - T * ar.cos, YD.y - T * ar.sin, 0, "0");
            data[0, 11] = Or.x;
            data[0, 12] = Or.y;
            data[1, 4] = Ol.x;
            data[1, 5] = Ol.y;
            // Points outside ZY..YZ are skipped and leave zeros in their row 2 and row 3 cells.
            // Points before QZ are measured from ZY, and a point exactly at QZ or after it is
            // measured back from YZ.
            for (i = 0; i < size; ++i)
            {
                DK dui = DQ[i];  //当前对应i的dui
                if (dui < ZY || dui > YZ) continue;
                Matrix Ji = new Matrix(2, 1); //一一代求点的坐标
                if (dui < QZ) //左侧
                {
                    // The arc length d from ZY gives the central angle d/R, with x along the
                    // tangent and y off it. Example: R = 100, d = 10 gives 0.1 rad, x ≈ 9.983, y ≈
                    // 0.500.
                    double d = dui.a - ZY.a;
                    Angle a1 = new Angle(d / R);
                    Ji[0, 0] = R * a1.sin;
                    Ji[1, 0] = R * (1 - a1.cos);

                    // Row 2 keeps the unsigned local values for the report; sign is applied only
                    // before converting to plane coordinates.
                    data[2, 2 * i] = Ji[0, 0];
                    data[2, 2 * i + 1] = Ji[1, 0];

                    Ji[1, 0] *= sign;
                    Matrix ji = Rl * Ji;
                    data[3, 2 * i] = Ol.x + ji[0, 0];
                    data[3, 2 * i + 1] = Ol.y + ji[1, 0];
                }
                else //右侧
                {
                    // The distance here is measured back from YZ, and y is negated on top of sign
                    // so that this end's offset mirrors the entry end's.
                    double d = YZ.a - dui.a;
                    Angle abc = new Angle(d / R);
                    Ji[0, 0] = R * abc.sin;
                    Ji[1, 0] = R * (1 - abc.cos);

                    data[2, 2 * i] = Ji[0, 0];
                    data[2, 2 * i + 1] = Ji[1, 0];

                    Ji[1, 0] *= (-1);
                    Ji[1, 0] *= sign;
                    Matrix ji = Rr * Ji;
                    data[3, 2 * i] = Or.x + ji[0, 0];
                    data[3, 2 * i + 1] = Or.y + ji[1, 0];
                }
            }
            return data;
        }

        /// <summary>
        /// 简单圆曲线结果输出
        /// </summary>
        public static string OutPut_D(double[,] M)
        {
            // Reads the cells in the layout YQX_D writes, and the count at [0,10] is cast back to
            // int to drive the point loop. Points that lay outside the curve print zero local and
            // plane values.
            string stp = "";
            int count = (int)M[0, 10];

            stp += string.Format("R={0:f3}      半径\n", M[0, 0]);
            stp += string.Format("a={0:f3}      线路转向角\n", M[0, 1]);
            stp += string.Format("T={0:f3}      切线长\n", M[0, 2]);
            stp += string.Format("L={0:f3}      曲线长\n", M[0, 3]);
            stp += string.Format("E={0:f3}      外矢距\n", M[0, 4]);
            stp += string.Format("q={0:f3}      切曲差\n", M[0, 5]);
            stp += string.Format("KJD={0:f3}    交点里程\n", M[0, 6]);
            stp += string.Format("KZY={0:f3}    直圆点里程\n", M[0, 7]);
            stp += string.Format("KQZ={0:f3}    曲中点里程\n", M[0, 8]);
            stp += string.Format("KYZ={0:f3}    圆直点里程\n", M[0, 9]);
            stp += string.Format("JD  X={0:f4}, Y={1:f4}    JD坐标\n", M[1, 0], M[1, 1]);
            stp += string.Format("ZD  X={0:f4}, Y={1:f4}    ZD坐标\n", M[1, 2], M[1, 3]);
            // M[1,4..5] holds Ol, reported as ZY, and the YZ line reads Or from row 0, columns
            // 11–12.
            stp += string.Format("ZY  X={0:f4}, Y={1:f4}    ZY坐标\n", M[1, 4], M[1, 5]);
            stp += string.Format("YZ  X={0:f4}, Y={1:f4}    YZ坐标\n", M[0, 11], M[0, 12]);
            stp += string.Format("\n");

            stp += string.Format("n={0:f3}      代求点个数\n", M[0, 10]);
            for (int i = 0; i < count; ++i)
            {
                // Point i takes its value from row 1, column 6 + i, and its local x, y and plane
                // X, Y from rows 2 and 3 at columns 2i and 2i + 1.
                stp += string.Format("nu:{0}  K={1:f3},  x={2:f4},  y={3:f4}  \n", i + 1, M[1, 6+i], M[2, 2 * i], M[2, 2 * i + 1]);
                stp += string.Format("                   X={0:f4},  Y={1:f4}  \n", M[3, 2 * i], M[3, 2 * i + 1]);
            }
            return stp;
        }

        /// <summary>
        /// 带缓和曲线的圆曲线计算 
        /// </summary>
        /// <param name="YZD">交点与第一个方向点</param>
        /// <param name="R">半径</param>
        /// <param name="a">转角</param>
        /// <param name="Ls">缓和曲线长</param>
        /// <param name="pd">四个判断项（q||h , r||l）</param>
        /// <param name="DQ">代求点里程</param>
        /// <param name="JD">交点里程</param>
        /// <returns>计算结果矩阵</returns>
        public static double[,] YQX_H(double R, Angle a, double Ls, DK JD, DK[] DQ, Point[] YZD, string pd = "qr")
        {
            // Same pd rules as in YQX_D: at least two characters, 'h' or else 'q', 'l' or else
            // 'r'.
            pd = pd.ToLower();
            char c1 = pd[0];
            if (c1 != 'h') c1 = 'q';
            char c2 = pd[1];
            if (c2 != 'l') c2 = 'r';
            int i, sign = 1; //方向符号(左为-，右为+)
            if (c2 == 'l') sign = -1;

            // Row 0 uses 18 cells (0–17) and row 1 stores DQ values from column 8, so 18 columns
            // fit up to nine points and 2·size covers more. Size 10 gives 20 columns, with row 1
            // ending at 17.
            int cols, size = DQ.Length;
            if (size <= 9) cols = 18;
            else cols = 2 * size;

            double[,] data = new double[4, cols];
            Angle a2 = a / 2;
            // Example: R = 500, Ls = 60 gives m = 30 − 216000/60000000 = 29.9964, p = 3600/12000 =
            // 0.3 and beta = 60/1000 = 0.06 rad.
            double m = Ls / 2 - P(Ls, 3) / (240 * R * R);
            double p = Ls * Ls / (24 * R);
            double beta = Ls / (2 * R);
            // T and E use the shifted radius R + p, l is the whole curve length and LY its
            // circular part, l − 2·Ls = R·(a − 2·beta). LY is negative when a < 2·beta.
            double T = (R + p) * a2.tan + m;
            double l = R * (a.rad - 2 * beta) + 2 * Ls;
            double LY = l - 2 * Ls;
            double E = (R + p) * a2.sec - R;
            double q = 2 * T - l;
            // The key points follow in order ZH, HY, QZ, YH, HZ, and HZ ends at ZH + l.
            DK ZH = JD - T;
            DK HY = ZH + Ls;
            DK QZ = ZH + l * 0.5;
            DK YH = HY + LY;
            DK HZ = YH + Ls;
            // Row 0 layout read by OutPut_H: R, angle, m, p, beta, T, Ls, l, LY, E and q in 0–10,
            // the JD, ZH, HY, QZ, YH and HZ values in 11–16, and the point count in 17.
            data[0, 0] = R;
            data[0, 1] = a.rad;
            data[0, 2] = m;
            data[0, 3] = p;
            data[0, 4] = beta;
            data[0, 5] = T;
            data[0, 6] = Ls;
            data[0, 7] = l;
            data[0, 8] = LY;
            data[0, 9] = E;
            data[0, 10] = q;

            data[0, 11] = JD.a;
            data[0, 12] = ZH.a;
            data[0, 13] = HY.a;
            data[0, 14] = QZ.a;
            data[0, 15] = YH.a;
            data[0, 16] = HZ.a;
            data[0, 17] = size;

            // Row 1 holds JD and the direction point in 0–3, Ol in 4–5, Or in 6–7, and DQ values
            // from column 8.
            Point YD = YZD[0];
            Point ZD = YZD[1];
            data[1, 0] = YD.x;
            data[1, 1] = YD.y;
            data[1, 2] = ZD.x;
            data[1, 3] = ZD.y;
            for (i = 0; i < size; ++i)
                data[1, 8 + i] = DQ[i].a;

            // The bearings are set up as in YQX_D. In the 'h' right-turn case, adding arc instead
            // of subtracting it changes al by 2π, which leaves its cos and sin, and so Ol,
            // unchanged.
            Angle al, ar, arc = new Angle(Math.PI);
            if (c1 == 'q')
            {
                al = new Angle(arctan(YD.x - ZD.x, YD.y - ZD.y));
                if (c2 == 'r')
                    ar = al + a + arc;
                else
                    ar = al - a + arc;
            }
            else
            {
                ar = new Angle(arctan(YD.x - ZD.x, YD.y - ZD.y));
                if (c2 == 'r')
                    al = ar - a + arc;
                else
                    al = ar + a + arc;
            }
            Matrix Rl = (-al).R2;
            Matrix Rr = (-ar).R2;
            // Ol is the ZH point and Or the HZ point, each T back from JD.
            Point Ol = new Point(YD.x - T * al.cos, YD.y - T * al.sin, 0, "0");
            Point Or = new Point(YD.x - T * ar.cos, YD.y - T * ar.sin, 0, "0");
            data[1, 4] = Ol.x;
            data[1, 5] = Ol.y;
            data[1, 6] = Or.x;
            data[1, 7] = Or.y;
            // There are four sections: the first spiral before HY, the circle from HY up to QZ,
            // the circle from QZ to YH, and the last spiral after YH. The last two are measured
            // back from HZ, and points outside ZH..HZ leave zeros.
            for (i = 0; i < size; ++i)
            {
                DK dui = DQ[i];
                if (dui < ZH || dui > HZ) continue;
                Matrix Ji = new Matrix(2, 1); //一一代求点的坐标
                if (dui < HY && dui < QZ) //左侧前一缓和曲线段
                {
                    // Spiral series for length d from ZH. Example: R = 500, Ls = 60, d = 30 gives
                    // x = 30 − 24300000/36000000000 ≈ 29.99933 and y = 27000/180000 = 0.15.
                    double d = dui.a - ZH.a;
                    Ji[0, 0] = d - P(d, 5) / (40 * R * R * Ls * Ls);
                    Ji[1, 0] = P(d, 3) / (6 * R * Ls);

                    data[2, 2 * i] = Ji[0, 0];
                    data[2, 2 * i + 1] = Ji[1, 0];

                    Ji[1, 0] *= sign;
                    Matrix ji = Rl * Ji;
                    data[3, 2 * i] = Ol.x + ji[0, 0];
                    data[3, 2 * i + 1] = Ol.y + ji[1, 0];
                }
                else if (dui < QZ) //左侧中间圆曲线段
                {
                    // The circle angle from ZH is (d − Ls)/R + beta, which reduces to (d −
                    // Ls/2)/R, and the offsets start from m and p rather than zero. Example: R =
                    // 500, Ls = 60, d = 80 gives 50/500 = 0.1 rad.
                    double d = dui.a - ZH.a;
                    Angle ag = new Angle((d - 0.5 * Ls) / R);
                    Ji[0, 0] = m + R * ag.sin;
                    Ji[1, 0] = p + R * (1 - ag.cos);

                    data[2, 2 * i] = Ji[0, 0];
                    data[2, 2 * i + 1] = Ji[1, 0];

                    Ji[1, 0] *= sign;
                    Matrix ji = Rl * Ji;
                    data[3, 2 * i] = Ol.x + ji[0, 0];
                    data[3, 2 * i + 1] = Ol.y + ji[1, 0];
                }
                else //右侧
                {
                    // A point exactly at YH stays on the circle branch; only points past it use
                    // the spiral formula.
                    if (!(dui > YH))//右侧中间圆曲线段
                    {
                        // The distance is taken back from HZ, so the left-half formulas apply
                        // mirrored, with y negated before sign as in YQX_D.
                        double d = HZ.a - dui.a;
                        Angle abc = new Angle((d - 0.5 * Ls) / R);

                        Ji[0, 0] = m + R * abc.sin;
                        Ji[1, 0] = p + R * (1 - abc.cos);

                        data[2, 2 * i] = Ji[0, 0];
                        data[2, 2 * i + 1] = Ji[1, 0];

                        Ji[1, 0] *= (-1);
                        Ji[1, 0] *= sign;
                        Matrix ji = Rr * Ji;
                        data[3, 2 * i] = Or.x + ji[0, 0];
                        data[3, 2 * i + 1] = Or.y + ji[1, 0];
                    }
                    else//右侧后面那一段
                    {
                        double d = HZ.a - dui.a;
                        Ji[0, 0] = d - P(d, 5) / (40 * R * R * Ls * Ls);
                        Ji[1, 0] = P(d, 3) / (6 * R * Ls);
                        data[2, 2 * i] = Ji[0, 0];
                        data[2, 2 * i + 1] = Ji[1, 0];

                        Ji[1, 0] *= (-1);
                        Ji[1, 0] *= sign;
                        Matrix ji = Rr * Ji;
                        data[3, 2 * i] = Or.x + ji[0, 0];
                        data[3, 2 * i + 1] = Or.y + ji[1, 0];
                    }
                }
            }
            return data;
        }

        /// <summary>
        /// 带缓和曲线的圆曲线结果输出
        /// </summary>
        public static string OutPut_H(double[,] M)
        {
            // Reads the layout YQX_H writes, with the count at [0,17] and each point's value at
            // row 1, column 8 + i.
            string stp = "";
            int count = (int)M[0, 17];
            stp += string.Format("R={0:f3}      半径\n", M[0, 0]);
            stp += string.Format("a={0:f3}      线路转向角\n", M[0, 1]);
            stp += string.Format("m={0:f3}      切垂距\n", M[0, 2]);
            stp += string.Format("P={0:f3}      圆曲线内移量\n", M[0, 3]);
            stp += string.Format("beta0={0:f3}  缓和曲线的切线角\n", M[0, 4]);
            stp += string.Format("TH={0:f3}     切线长\n", M[0, 5]);
            stp += string.Format("Ls={0:f3}     缓和曲线长\n", M[0, 6]);
            stp += string.Format("LH={0:f3}     曲线长\n", M[0, 7]);
            stp += string.Format("Lt={0:f3}     圆曲线长\n", M[0, 8]);
            stp += string.Format("E={0:f3}      外矢距\n", M[0, 9]);
            stp += string.Format("q={0:f3}      切曲差\n", M[0, 10]);
            stp += string.Format("KJD={0:f3}    交点里程\n", M[0, 11]);
            stp += string.Format("KZH={0:f3}    直缓点里程\n", M[0, 12]);
            stp += string.Format("KHY={0:f3}    缓圆点里程\n", M[0, 13]);
            stp += string.Format("KQZ={0:f3}    曲中点里程\n", M[0, 14]);
            stp += string.Format("KYH={0:f3}    圆缓点里程\n", M[0, 15]);
            stp += string.Format("KHZ={0:f3}    缓直点里程\n", M[0, 16]);
            stp += string.Format("JD  X={0:f4}, Y={1:f4}    JD坐标\n", M[1, 0], M[1, 1]);
            stp += string.Format("ZD  X={0:f4}, Y={1:f4}    ZD坐标\n", M[1, 2], M[1, 3]);
            // Row 1, columns 4–7 hold Ol and Or, which are printed as the ZH and HZ coordinates.
            stp += string.Format("ZH  X={0:f4}, Y={1:f4}    ZH坐标\n", M[1, 4], M[1, 5]);
            stp += string.Format("HZ  X={0:f4}, Y={1:f4}    HZ坐标\n", M[1, 6], M[1, 7]);
            stp += string.Format("\n");

            stp += string.Format("n={0:f3}      代求点个数\n", M[0, 17]);
            for (int i = 0; i < count; ++i)
            {
                stp += string.Format("nu:{0}  K={1:f3},  x={2:f4},  y={3:f4}  \n", i + 1, M[1, 8 + i], M[2, 2 * i], M[2, 2 * i + 1]);
                stp += string.Format("                   X={0:f4},  Y={1:f4}  \n", M[3, 2 * i], M[3, 2 * i + 1]);
            }
            return stp;
        }
    }
}

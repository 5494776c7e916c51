/*
 * Fits and applies coordinate transformations by least squares for a WinForms front end. Each Get_
 * method builds a design matrix from paired source and target points, solves the normal equations,
 * fills LV_C and LV_V of ZB_Transform.w2 through M2LV, stores the unit-weight error in the shared
 * static cigm and returns a text report. Each matching Y2M_ method takes a parameter array in the
 * same layout and writes predicted coordinates into LV_M. T2LV and LV2T move text lines between a
 * file and a ListView, with BeforRead guarding the read.
 */
using System;
using System.Windows.Forms;
using NSMatrix;
using Handy_Calculator;
using System.IO;
using System.Drawing;

namespace Handy_Calculator
{
    public class Ca
    {
        /// <summary>
        /// Square root of VᵀV over the redundancy r from the most recent Get_ call; every Get_
        /// method writes it, so each call replaces the previous value.
        /// </summary>
        public static double cigm = 0.0;

        /// <summary>
        /// Returns false after showing a message box when the path is null or File.Exists finds no
        /// file; callers stop on false.
        /// </summary>
        public static bool BeforRead(string str)
        {
            if(str==null)
            {
                MessageBox.Show("Sorry! The filepath can't be null!");
                return false;
            }
            else if (!File.Exists(str))
            {
                MessageBox.Show("Sorry! The file doesn't exist!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Splits on space, comma, question mark, "-&gt;" and a triple space and drops empty
        /// pieces, so "a, b" gives ["a","b"]; tab is not a separator here, unlike in T2LV.
        /// </summary>
        public static string[] Split(string str)
        {
            return str.Split(new string[] {" ", ",", "?", "->", "   " },
                                    StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// 将文本文件中的内容导入到ListView中
        /// </summary>
        public static void T2LV(string FilePath, ListView LV)
        {
            // Returns without changing the list once BeforRead has shown its message.
            if (!BeforRead(FilePath)) return;

            StreamReader sr = new StreamReader(FilePath);
            String line = sr.ReadLine();
            // r numbers the rows from 1 and is also used as each item's ImageIndex.
            int r = 1;
            LV.BeginUpdate();
            while (line != null)
            {
                ListViewItem lvi = new ListViewItem();
                lvi.ImageIndex = r;
                lvi.Text = r.ToString();
                
                // The tokens are rejoined with four spaces after each one, the last included, so
                // "1,2->3" becomes "1    2    3    "; a blank line still gets a row, with an empty
                // subitem.
                string[] sArry = line.Split(new string[] {" ",",","?","->","\t"},
                                             StringSplitOptions.RemoveEmptyEntries);
                line = "";
                for (int i = 0; i < sArry.Length; i++)
                    line += sArry[i] + "    ";
                lvi.SubItems.Add(line);

                LV.Items.Add(lvi);
                r = r + 1;
                line = sr.ReadLine();
            }
            LV.EndUpdate();
            sr.Close();
        }

        /// <summary>
        /// 将ListView输出到txt文件中
        /// </summary>
        public static void LV2T(string FilePath, ListView LV)
        {
            // Overwrites the file with the second column (SubItems[1]) of each item, one line per
            // item, so every item needs that subitem, as those added by T2LV and M2LV have.
            StreamWriter sw = new StreamWriter(FilePath);
            int l = LV.Items.Count;
            for (int i = 0; i < l; i++)
            {
                sw.WriteLine(LV.Items[i].SubItems[1].Text);
            }
            sw.Close();
        }

        /// <summary>
        /// 将矩阵输出到ListView中
        /// </summary>
        public static void M2LV(Matrix M, ListView LV, int z = 1,
                                string[] sArry = null)
        {
            // l is the number of list rows; each row takes z consecutive values from column 0,
            // e.g. 8 residual rows with z = 2 give 4 rows.
            int l = M.Rows / z;
            LV.BeginUpdate();
            for (int i = 0; i < l; i++)
            {
                ListViewItem lvi = new ListViewItem();
                lvi.ImageIndex = z;
                lvi.Text = (i + 1).ToString();
                string str = "";
                // With more than one row, each row starts with sArry[i], so sArry must hold at
                // least l names; with a single row, as for a parameter vector where z equals Rows,
                // the values are joined as "v0, v1, v2, v3, " and no name is read.
                if (l != 1)
                {
                    str += sArry[i] + ", ";
                    for (int j = 0; j < z; j++)
                    {
                        string m = M[z * i + j, 0].ToString();
                        str += m + "    ";
                    }
                }
                else
                    for (int j = 0; j < z; j++)
                        str += string.Format("{0}, ", M[z * i + j, 0]);

                lvi.SubItems.Add(str);
                LV.Items.Add(lvi);
            }
            LV.EndUpdate();
        }

        /// <summary>
        /// Wrapper over Math.Pow that keeps the polynomial terms below short.
        /// </summary>
        public static double P(double d, double n)//求高次方
        {
            return Math.Pow(d, n);
        }

        /// <summary>
        ///四参数坐标转换
        /// </summary>
        public static string Get_Four(Point[] po, Point[] pt)
        {
            // l comes from pt, so po needs at least as many points; four unknowns over 2l
            // equations give r = 2l − 4, e.g. 4 point pairs give r = 4.
            int l = pt.Length;
            int r = 2 * l - 4;

            double[,] B = new double[2 * l, 4];
            double[] L = new double[2 * l];
            string[] sa = new string[l];

            for (int i = 0; i < l; i++)//初始化系数矩阵B ,观测值矩阵L
            {
                // Each point adds two rows, modelling X = x0 + y·x2 + x·x3 and Y = x1 − x·x2 +
                // y·x3 in the solution entries.
                B[2 * i, 0] = 1;
                B[2 * i, 1] = 0;
                B[2 * i, 2] = po[i].y;
                B[2 * i, 3] = po[i].x;
                B[2 * i + 1, 0] = 0;
                B[2 * i + 1, 1] = 1;
                B[2 * i + 1, 2] = -po[i].x;
                B[2 * i + 1, 3] = po[i].y;
                L[2 * i] = pt[i].x;
                L[2 * i + 1] = pt[i].y;
                sa[i] = po[i].name;
            }
            Matrix A = new Matrix(B);
            Matrix BBt = A.Transpose() * A;
            // The return value is ignored, so the next lines rely on BBt itself holding the
            // inverse of AᵀA.
            BBt.InvertGaussJordan();
            Matrix X = new Matrix(2 * l, 1, L);
            // x = (AᵀA)⁻¹AᵀL is the least-squares solution, and V = Ax − L holds the residuals in
            // input units.
            Matrix x = BBt * A.Transpose() * X;

            Matrix V = A * x - X;

            ListView lvC = ZB_Transform.w2.LV_C;
            // Four rows with z = 4 give M2LV a single comma-joined row, so no names are read.
            M2LV(x, lvC, 4);
            ListView lvV = ZB_Transform.w2.LV_V;
            int m = V.Rows;
            // Residuals are scaled to millimetres before cigm is computed, so cigm is in
            // millimetres.
            for (int i = 0; i < m; V[i, 0] = V[i, 0] * 1000, i++) ;
            M2LV(V, lvV, 2, sa);

            // With exactly two points r is 0, and the double division yields NaN or infinity
            // rather than an exception.
            cigm = Math.Sqrt((V.Transpose() * V)[0, 0] / r);
            string str = "";
            str += "四参数转换完成，结果如下：\n\n";
            str += "四参数：\n";
            str += string.Format("DX = {0} m\n", x[0, 0]);
            str += string.Format("DY = {0} m\n", x[1, 0]);
            // x2 is multiplied by Common.ro and printed with a seconds mark; x3 is printed as (x3
            // − 1)·10⁶ ppm, e.g. 1.0000025 gives 2.5 ppm.
            str += string.Format("DR = {0} \"\n", x[2, 0] * Common.ro);
            str += string.Format("DK = {0} ppm\n", (x[3, 0] - 1) * 1000000);
            str = str + 2 * l + ", " + r + "条件数 n 冗余度 r\n"
                + cigm + "   单位权中误差\n\n"+"改正数如下(mm)：\n";

            // The residual lines are read back from LV_V, so M2LV must have filled it above;
            // neither method removes items, so any already in the list are included too.
            int ll = lvV.Items.Count;
            for (int i = 0; i < ll; i++)
            {
                str = str + lvV.Items[i].SubItems[1].Text + "\n";
            }
            return str;
        }

        /// <summary>
        /// dArray needs at least four values in Get_Four's solution order; each point's predicted X
        /// and Y are the same design rows times those values, written with names into LV_M.
        /// </summary>
        public static void Y2M_4(Point[] po, double[] dArray)
        {
            int l = po.Length;

            double[,] B = new double[2 * l, 4];

            string[] sa = new string[l];

            for (int i = 0; i < l; i++)//初始化系数矩阵B
            {
                B[2 * i, 0] = 1;
                B[2 * i, 1] = 0;
                B[2 * i, 2] = po[i].y;
                B[2 * i, 3] = po[i].x;
                B[2 * i + 1, 0] = 0;
                B[2 * i + 1, 1] = 1;
                B[2 * i + 1, 2] = -po[i].x;
                B[2 * i + 1, 3] = po[i].y;
                sa[i] = po[i].name;
            }

            Matrix A = new Matrix(B);

            Matrix dM = new Matrix(4, 1);
            for (int i = 0; i < 4; i++)
                dM[i, 0] = dArray[i];

            Matrix Ld = A * dM;

            ListView lvM = ZB_Transform.w2.LV_M;
            
            M2LV(Ld, lvM, 2,sa);
        }

        /// <summary>
        /// 中心坐标化转换
        /// </summary>
        public static string Get_Four_ZX(Point[] po1, Point[] pt1)
        {
            // The arrays from Point.ZXH are indexed up to l below, so each must hold at least l +
            // 1 entries, and entry l is reported as the centroid.
            int l = pt1.Length;
            Point[] po = Point.ZXH(po1);
            Point[] pt = Point.ZXH(pt1);

            // Ten unknowns give r = 2l − 10, e.g. 6 points give 12 equations and r = 2.
            int r = 2 * l - 10;

            Matrix D = new Matrix(4, 4);
            Matrix Wk = new Matrix(4, 1);
            // n alternates so the two passes take points l − 1 and then 1, e.g. l = 5 picks
            // indices 4 and 1; these four equations are solved exactly for the starting values p0,
            // q0, p1, q1.
            int n = 1;
            for (int i = 0; i < 2; i++)
            {
                n = l - n;
                double xi = po[n].x;
                double yi = po[n].y;
                double Xi = pt[n].x;
                double Yi = pt[n].y;
                D[2 * i, 0] = 1;
                D[2 * i, 1] = 0;
                D[2 * i, 2] = xi;
                D[2 * i, 3] = -yi;
                D[2 * i + 1, 0] = 0;
                D[2 * i + 1, 1] = 1;
                D[2 * i + 1, 2] = yi;
                D[2 * i + 1, 3] = xi;
                Wk[2 * i, 0] = Xi;
                Wk[2 * i + 1, 0] = Yi;
            }
            D.InvertGaussJordan();//求出四个参数的初值
            Matrix X = D*Wk;
            double p0 = X[0, 0];
            double q0 = X[1, 0];
            double p1 = X[2, 0];
            double q1 = X[3, 0];

            // Besides the four linear columns, the rows carry polynomial terms in (x, y) up to
            // fourth degree; L holds what remains of the target after the linear starting values.
            Matrix B=new Matrix(2* l, 10);
            Matrix L=new Matrix(2 * l, 1);
            string[] sa=new string[l];
            for (int i = 0; i < l; i++)
            {
                sa[i]=po[i].name;
               double xi = po[i].x;
               double yi = po[i].y;
               double Xi = pt[i].x;
               double Yi = pt[i].y;
               B[2 * i, 0] = 1;
               B[2 * i, 1] = 0;
               B[2 * i, 2] = xi;
               B[2 * i, 3] = -yi;
               B[2 * i, 4] = P(xi, 2) - P(yi, 2);
               B[2 * i, 5] = -2 * xi * yi;
               B[2 * i, 6] = P(xi, 3) - 3 * xi * P(yi, 2);
               B[2 * i, 7] = P(yi, 3) - 3 * P(xi, 2) * yi;
               B[2 * i, 8] = P(xi, 4) - 6 * P(xi, 2) * P(yi, 2) + P(yi, 4);
               B[2 * i, 9] = 4 * xi * P(yi, 3) - 4 * P(xi, 3) * yi;

                B[2 * i + 1, 0] = 0;
               B[2 * i + 1, 1] = 1;
               B[2 * i + 1, 2] = yi;
               B[2 * i + 1, 3] = xi;
               B[2 * i + 1, 4] = 2 * xi * yi;
               B[2 * i + 1, 5] = P(xi, 2) - P(yi, 2);
               B[2 * i + 1, 6] = 3 * P(xi, 2) * yi - P(yi, 3);
               B[2 * i + 1, 7] = P(xi, 3) - 3 * xi * P(yi, 2);
               B[2 * i + 1, 8] = 4 * P(xi, 3) * yi - 4 * xi * P(yi, 3);
               B[2 * i + 1, 9] = P(xi, 4) - 6 * P(xi, 2) * P(yi, 2) + P(yi, 4);

               L[2 * i, 0] = Xi - p0 - xi * p1 + yi * q1;
               L[2 * i + 1, 0] = Yi - q0 - yi * p1 - xi * q1;
            }

            Matrix BBt = B.Transpose()*B;
            BBt.InvertGaussJordan();
            Matrix x = BBt * B.Transpose() * L;
            Matrix x1=x;

            // Each pass adds the first four entries of x to p0..q1, rebuilds L and solves again
            // with the same B; the loop ends only when the new x equals the previous one under the
            // Eps set on x, and there is no limit on passes.
            do
            {
                p0 += x[0, 0];
                q0 += x[1, 0];
                p1 += x[2, 0];
                q1 += x[3, 0];
                for (int i = 0; i < l; i++)
                {
                 double  xi = po[i].x;
                 double yi = po[i].y;
                 double Xi = pt[i].x;
                 double Yi = pt[i].y;
                 L[2 * i, 0] = Xi - p0 - xi * p1 + yi * q1;
                 L[2 * i + 1, 0] = Yi - q0 - yi * p1 - xi * q1;
                }
                x = BBt * B.Transpose() * L;
                x.Eps=0.000001;
                if (x.Equals(x1)) break;
                x1=x;
            } while (true);
            
            Matrix V = B * x-L;
             // cigm is computed before V is scaled by 1000, so in this method it stays in the
             // input coordinate unit.
             cigm = Math.Sqrt((V.Transpose() * V)[0, 0]/ r);
            
            // C has the layout Y2M_Z reads: 0–1 source centroid, 2–5 linear parameters, 6–11
            // higher-order terms, 12–13 target centroid.
            Matrix C = new Matrix(14, 1);
            C[0, 0] = po[l].x;
            C[1, 0] = po[l].y;
            C[12, 0] = pt[l].x;
            C[13, 0] = pt[l].y;

               // The linear parameters are the accumulated p0..q1 plus the first four entries of
               // the final x; entries 4–9 of x are copied unchanged.
               C[2, 0] = x[0, 0] + p0;
                C[3, 0] = x[1, 0] + q0;
                C[4, 0] = x[2, 0] + p1;
                C[5, 0] = x[3, 0] + q1;
                for (int i = 4; i < 10; i++)
                    C[i + 2, 0] = x[i, 0];

            ListView lvC = ZB_Transform.w2.LV_C;
            // Fourteen rows with z = 14 form a single comma-joined row in LV_C.
            M2LV(C, lvC, 14);

            int m = V.Rows;
            for (int i = 0; i < m; V[i, 0] = V[i, 0] * 1000, i++) ;
            ListView lvV = ZB_Transform.w2.LV_V;
            M2LV(V, lvV, 2, sa);

            string str = "";
             str += "正形转换完成，结果如下：\n\n";
            str += "正形参数：\n";
            str += string.Format("p0 = {0} \n", C[2, 0]);
            str += string.Format("q0 = {0} \n", C[3, 0]);
            str += string.Format("p1 = {0} \n", C[4, 0]);
            str += string.Format("q1 = {0} \n", C[5, 0]);
            str += string.Format("p2 = {0} \n", C[6, 0]);
            str += string.Format("q2 = {0} \n", C[7, 0]);
            str += string.Format("p3 = {0} \n", C[8, 0]);
            str += string.Format("q3 = {0} \n", C[9, 0]);
            str += string.Format("p4 = {0} \n", C[10, 0]);
            str += string.Format("q4 = {0} \n\n", C[11, 0]);
            
            str = str + "x0 = " + C[0, 0] + "m y0 = "
                + C[1, 0] + "m   源坐标重心 \n";
            str = str + "X0 = " + C[12, 0] + "m Y0 = "
                + C[13, 0] + "m   目标坐标重心 \n\n";
            str = str + 2 * l + ", " + r + "条件数 n 冗余度 r\n"
                + cigm + "   单位权中误差\n\n" + "改正数如下(mm)：\n";

            // As in Get_Four, the residual lines come from every LV_V item.
            int ll = lvV.Items.Count;
            for (int i = 0; i < ll; i++)
            {
                str = str + lvV.Items[i].SubItems[1].Text + "\n";
            }
            return str;
        }

        public static void Y2M_Z(Point[] po, double[] dArray)
        {
            int l = po.Length;
            // p0 and q0 here take dArray[0] and dArray[1], the source centroid in the C layout of
            // Get_Four_ZX, and X0 and Y0 take its target centroid, so dArray needs 14 entries.
            double p0 = dArray[0];
            double q0 = dArray[1];

            double X0 = dArray[12];
            double Y0 = dArray[13];

            Matrix B = new Matrix(2 * l, 10);
            string[] sa = new string[l];
            for (int i = 0; i < l; i++)
            {
                sa[i] = po[i].name;
                // Points are shifted by that centroid before the polynomial terms are built,
                // matching the design Get_Four_ZX fits.
                double xi = po[i].x-p0;
                double yi = po[i].y-q0;
                
                B[2 * i, 0] = 1;
                B[2 * i, 1] = 0;
                B[2 * i, 2] = xi;
                B[2 * i, 3] = -yi;
                B[2 * i, 4] = P(xi, 2) - P(yi, 2);
                B[2 * i, 5] = -2 * xi * yi;
                B[2 * i, 6] = P(xi, 3) - 3 * xi * P(yi, 2);
                B[2 * i, 7] = P(yi, 3) - 3 * P(xi, 2) * yi;
                B[2 * i, 8] = P(xi, 4) - 6 * P(xi, 2) * P(yi, 2) + P(yi, 4);
                B[2 * i, 9] = 4 * xi * P(yi, 3) - 4 * P(xi, 3) * yi;

                B[2 * i + 1, 0] = 0;
                B[2 * i + 1, 1] = 1;
                B[2 * i + 1, 2] = yi;
                B[2 * i + 1, 3] = xi;
                B[2 * i + 1, 4] = 2 * xi * yi;
                B[2 * i + 1, 5] = P(xi, 2) - P(yi, 2);
                B[2 * i + 1, 6] = 3 * P(xi, 2) * yi - P(yi, 3);
                B[2 * i + 1, 7] = P(xi, 3) - 3 * xi * P(yi, 2);
                B[2 * i + 1, 8] = 4 * P(xi, 3) * yi - 4 * xi * P(yi, 3);
                B[2 * i + 1, 9] = P(xi, 4) - 6 * P(xi, 2) * P(yi, 2) + P(yi, 4);
            }
            
            // dArray[2..11] give the ten coefficients in the column order of B.
            Matrix dM = new Matrix(10, 1);
            for (int i = 0; i < 10; i++)
                dM[i, 0] = dArray[i + 2];

            Matrix Ld = B * dM;
            // Adding the target centroid back turns the reduced prediction into target
            // coordinates.
            for (int i = 0; i < l; i++)
            { Ld[2 * i, 0] += X0;
              Ld[2 * i + 1, 0] += Y0; }
            ListView lvM = ZB_Transform.w2.LV_M;
            M2LV(Ld, lvM, 2, sa);
        }

        /// <summary>
        /// 七参数
        /// </summary>

        public static string Get_Seven(Point[] po, Point[] pt)
        {
            int l = po.Length;
            // Seven unknowns over 3l equations give r = 3l − 7, e.g. 3 points give r = 2; two
            // points give only six rows, too few for seven unknowns.
            int r = 3 * l - 7;

            string[] sa = new string[l];
            Matrix B = new Matrix(3 * l, 7);
            Matrix W = new Matrix(3 * l, 1);

            for (int i = 0; i < l; i++)//求B矩阵,W矩阵
            {
                // Each point's three rows model X = X0 − z·X4 + y·X5 + x·X6, Y = X1 + z·X3 − x·X5
                // + y·X6 and Z = X2 − y·X3 + x·X4 + z·X6, so X6 scales the source point.
                B[3 * i, 0] = 1;
                B[3 * i, 1] = 0;
                B[3 * i, 2] = 0;
                B[3 * i, 3] = 0;
                B[3 * i, 4] = -po[i].z;
                B[3 * i, 5] = po[i].y;
                B[3 * i, 6] = po[i].x;
                B[3 * i + 1, 0] = 0;
                B[3 * i + 1, 1] = 1;
                B[3 * i + 1, 2] = 0;
                B[3 * i + 1, 3] = po[i].z;
                B[3 * i + 1, 4] = 0;
                B[3 * i + 1, 5] = -po[i].x;
                B[3 * i + 1, 6] = po[i].y;
                B[3 * i + 2, 0] = 0;
                B[3 * i + 2, 1] = 0;
                B[3 * i + 2, 2] = 1;
                B[3 * i + 2, 3] = -po[i].y;
                B[3 * i + 2, 4] = po[i].x;
                B[3 * i + 2, 5] = 0;
                B[3 * i + 2, 6] = po[i].z;
                W[3 * i, 0] = pt[i].x;
                W[3 * i + 1, 0] = pt[i].y;
                W[3 * i + 2, 0] = pt[i].z;
                sa[i] = po[i].name;
            }

            Matrix BBt = B.Transpose() * B;
            BBt.InvertGaussJordan();

            Matrix X = BBt * B.Transpose() * W;

            Matrix V = B * X - W;

            ListView lvC = ZB_Transform.w2.LV_C;
            // Seven rows with z = 7 form one comma-joined row in LV_C.
            M2LV(X, lvC, 7);

            int m = V.Rows;
            // The residuals are scaled to millimetres before cigm is computed, so cigm here is in
            // millimetres.
            for (int i = 0; i < m; V[i, 0] = V[i, 0] * 1000, i++) ;
            ListView lvV = ZB_Transform.w2.LV_V;
            M2LV(V, lvV, 3,sa);

            cigm = Math.Sqrt((V.Transpose() * V)[0, 0] / r);
            string str = "";
            str += "七参数转换完成，结果如下：\n\n";
            str += "七参数：\n";
            str += string.Format("DX = {0} m\n", X[0, 0]);
            str += string.Format("DY = {0} m\n", X[1, 0]);
            str += string.Format("DZ = {0} m\n", X[2, 0]);
            // The rotations X3..X5 are multiplied by Common.ro and printed with a seconds mark; X6
            // is printed as (X6 − 1)·10⁶ ppm.
            str += string.Format("RX = {0} \"\n", X[3, 0] * Common.ro);
            str += string.Format("RY = {0} \"\n", X[4, 0] * Common.ro);
            str += string.Format("RZ = {0} \"\n", X[5, 0] * Common.ro);
            str += string.Format("DK = {0} ppm\n", (X[6, 0] - 1) * 1000000);
            str = str + 3 * l + ", " + r + "条件数 n 冗余度 r\n"
                + cigm + "   单位权中误差\n\n"+"改正数如下(mm)：\n";

            int ll = lvV.Items.Count;
            for (int i = 0; i < ll; i++)
            {
                str = str + lvV.Items[i].SubItems[1].Text + "\n";
            }
            return str;
        }

        public static void Y2M_7(Point[] po, double[] dArray)
        {
            int l = po.Length;
            string[] sa = new string[l];

            // B is one 3×7 block rebuilt for each point; every entry is written on each pass, so
            // nothing carries over from the previous point.
            Matrix B = new Matrix(3, 7);
            Matrix XX = new Matrix(7, 1);
            Matrix W = new Matrix(l * 3, 1);

            // dArray needs at least seven values in Get_Seven's order.
            for (int i = 0; i < 7; i++)
                XX[i, 0] = dArray[i];

            for (int i = 0; i < l; i++)//求B矩阵,W矩阵
            {
                B[0, 0] = 1;
                B[0, 1] = 0;
                B[0, 2] = 0;
                B[0, 3] = 0;
                B[0, 4] = -po[i].z;
                B[0, 5] = po[i].y;
                B[0, 6] = po[i].x;
                B[1, 0] = 0;
                B[1, 1] = 1;
                B[1, 2] = 0;
                B[1, 3] = po[i].z;
                B[1, 4] = 0;
                B[1, 5] = -po[i].x;
                B[1, 6] = po[i].y;
                B[2, 0] = 0;
                B[2, 1] = 0;
                B[2, 2] = 1;
                B[2, 3] = -po[i].y;
                B[2, 4] = po[i].x;
                B[2, 5] = 0;
                B[2, 6] = po[i].z;
                sa[i] = po[i].name;

                // L holds this point's predicted X, Y and Z, stored at rows 3i..3i+2 so that M2LV
                // groups them with the name.
                Matrix L = B * XX;
                W[3 * i, 0] = L[0, 0];
                W[3 * i + 1, 0] = L[1, 0];
                W[3 * i + 2, 0] = L[2, 0];
            }
            ListView lvM = ZB_Transform.w2.LV_M;
            M2LV(W, lvM, 3,sa);
        }

        /// <summary>
        /// 六参数
        /// </summary>
        public static string Get_Six(Point[] po, Point[] pt)
        {
            int l = po.Length;

            // Six unknowns give r = 3l − 6, e.g. 3 points give r = 3, and two points leave r = 0.
            int r = 3 * l - 6;

            string[] sa = new string[l];
            Matrix B = new Matrix(3 * l, 6);
            Matrix L = new Matrix(3 * l, 1);

            for (int i = 0; i < l; i++)//求B矩阵,L矩阵
            {
                B[3 * i, 0] = 1;
                B[3 * i, 1] = 0;
                B[3 * i, 2] = 0;
                B[3 * i, 3] = 0;
                // The rows match the seven-parameter model without the scale column and are fitted
                // to target − source differences in L, so X holds only shifts and rotation terms.
                B[3 * i, 4] = -po[i].z;
                B[3 * i, 5] = po[i].y;
                B[3 * i + 1, 0] = 0;
                B[3 * i + 1, 1] = 1;
                B[3 * i + 1, 2] = 0;
                B[3 * i + 1, 3] = po[i].z;
                B[3 * i + 1, 4] = 0;
                B[3 * i + 1, 5] = -po[i].x;
                B[3 * i + 2, 0] = 0;
                B[3 * i + 2, 1] = 0;
                B[3 * i + 2, 2] = 1;
                B[3 * i + 2, 3] = -po[i].y;
                B[3 * i + 2, 4] = po[i].x;
                B[3 * i + 2, 5] = 0;
                L[3 * i, 0] = pt[i].x - po[i].x;
                L[3 * i + 1, 0] = pt[i].y - po[i].y;
                L[3 * i + 2, 0] = pt[i].z - po[i].z;

                sa[i] = po[i].name;
            }

            Matrix BBt = B.Transpose() * B;
            BBt.InvertGaussJordan();
            Matrix X = BBt * B.Transpose() * L;

            Matrix V = B * X - L;

            int m = V.Rows;
            // The residuals are scaled before cigm is computed, so cigm is in millimetres here.
            for (int i = 0; i < m; V[i, 0] = V[i, 0] * 1000, i++) ;
            ListView lvC= ZB_Transform.w2.LV_C;
            M2LV(X, lvC, 6);
            ListView lvV = ZB_Transform.w2.LV_V;
            M2LV(V, lvV, 3,sa);

            cigm = Math.Sqrt((V.Transpose() * V)[0, 0] / r);
            string str = "";
            str += "六参数转换完成，结果如下：\n\n";
            str += "六参数：\n";
            str += string.Format("DX = {0} m\n", X[0, 0]);
            str += string.Format("DY = {0} m\n", X[1, 0]);
            str += string.Format("DZ = {0} m\n", X[2, 0]);
            str += string.Format("RX = {0} \"\n", X[3, 0] * Common.ro);
            str += string.Format("RY = {0} \"\n", X[4, 0] * Common.ro);
            str += string.Format("RZ = {0} \"\n", X[5, 0] * Common.ro);
            str = str + 3 * l + ", " + r + "条件数 n 冗余度 r\n"
                + cigm + "   单位权中误差\n\n"+"改正数如下(mm)：\n";

            int ll = lvV.Items.Count;
            for (int i = 0; i < ll; i++)
            {
                str = str + lvV.Items[i].SubItems[1].Text + "\n";
            }
            return str;
        }

        public static void Y2M_6(Point[] po, double[] dArray)
        {
            int l = po.Length;
            string[] sa = new string[l];

            // The 3×6 block is rebuilt for each point, as in Y2M_7.
            Matrix B = new Matrix(3, 6);
             Matrix XX = new Matrix(6, 1);
            Matrix W = new Matrix(l * 3, 1);

            for (int i = 0; i < 6; i++)
                XX[i, 0] = dArray[i];

            for (int i = 0; i < l; i++)//求B矩阵,W矩阵
            {
                B[0, 0] = 1;
                B[0, 1] = 0;
                B[0, 2] = 0;
                B[0, 3] = 0;
                B[0, 4] = -po[i].z;
                B[0, 5] = po[i].y;
                B[1, 0] = 0;
                B[1, 1] = 1;
                B[1, 2] = 0;
                B[1, 3] = po[i].z;
                B[1, 4] = 0;
                B[1, 5] = -po[i].x;
                B[2, 0] = 0;
                B[2, 1] = 0;
                B[2, 2] = 1;
                B[2, 3] = -po[i].y;
                B[2, 4] = po[i].x;
                B[2, 5] = 0;
                sa[i] = po[i].name;

                Matrix L=B*XX;
                // The source coordinates are added back because Get_Six fits differences, so W
                // holds the predicted target coordinates.
                W[3 * i, 0] = L[0, 0]+po[i].x;
                W[3 * i + 1, 0] = L[1, 0] + po[i].y;
                W[3 * i + 2, 0] = L[2, 0] + po[i].z;
            }
            ListView lvM = ZB_Transform.w2.LV_M;
            M2LV(W, lvM, 3,sa);
        }
    }
}

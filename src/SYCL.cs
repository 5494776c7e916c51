/*
 * Estimates camera positions and orientations for six photos from eight control points, then
 * optionally refines them together with 124 tie points by iterated least squares, writing the
 * results to text files. Go_Click drives the whole run: it reads the measurements, corrects the
 * image coordinates, solves each photo alone with Get_wfwys, and, if the user chose "no", builds
 * the joint system from the Get_AAAA1, Get_AAAA2, Get_BBBB, Get_LL1 and Get_LL2 blocks and solves
 * it with Get_XX. Every helper is static and shares no state; they share only the row and column
 * layout of the matrices, which all assume 124 tie points, 8 control points and 6 photos. Matrix
 * products, transposes and QIUNI come from GSFPC.Matrix.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;//必须添加
namespace Handy_Calculator
{
    public partial class SYCL : Form
    {
        /// <summary>
        /// InitializeComponent has to run before any event, because Go_Click reads the progress bar
        /// and the yes radio button that it creates.
        /// </summary>
        public SYCL()
        {
            InitializeComponent();
        }
        //Xs Ys Zs计算
        public static double[,] Get_Qxx(double[,] A1, double[,] A2, double[,] B)//法方程系数阵
        {
            // Rows: 124·12 = 1488 tie-point equations followed by 8·12 = 96 control-point
            // equations. Columns: 36 orientation unknowns (6 per photo) and then 124·3 = 372
            // tie-point coordinate unknowns.
            double[,] A = new double[124 * 12 + 8 * 12, 36 + 124 * 3];//误差方程组系数矩阵
            for (int i = 0; i < 124 * 12; i++)
            {
                for (int j = 0; j < 36; j++)
                {
                    A[i, j] = A1[i, j];
                }
                for (int j = 36; j < 36 + 124 * 3; j++)
                {
                    A[i, j] = B[i, j - 36];
                }

            }

            // Control-point rows only get the 36 orientation columns; their object coordinates are
            // fixed, so the remaining 372 columns keep the zero that new arrays start with.
            for (int i = 124 * 12; i < 124 * 12 + 8 * 12; i++)
            {
                for (int j = 0; j < 36; j++)
                {
                    A[i, j] = A2[i - 124 * 12, j];
                }
            }
            // With A sized 1584×408, Transpose(A)·A is 408×408, so QIUNI works on a 408×408 matrix
            // here.
            double[,] QXX = GSFPC.Matrix.QIUNI(GSFPC.Matrix.MultiplyMatrix(GSFPC.Matrix.Transpose(A), A));
            return QXX;
        }
        /// <summary>
        /// Stacks the tie-point vector L1 (1488 rows) over the control-point vector L2 (96 rows)
        /// and negates every entry. The caller squares this 1584×1 column to get the sum that goes
        /// into the unit-weight error.
        /// </summary>
        public static double[,] Get_V(double[,] L1, double[,] L2)//误差咧最优解
        {
            double[,] l = new double[1584, 1];
            for (int i = 0; i < 1488; i++)
            {
                l[i, 0] = -1 * L1[i, 0];
            }
            // Rows from 1488 onward take the control-point entries, so L2 row 0 lands in row 1488.
            for (int i = 1488; i < 1584; i++)
            {
                l[i, 0] = -1 * L2[i - 1488, 0];
            }
            return l;
        }
        /// <summary>
        /// Performs one step of the joint adjustment. It builds the full 1584×408 system from the
        /// blocks and returns dX = QIUNI(AᵀA)·Aᵀl. The first 36 rows of dX are corrections to the
        /// six photos' Xs, Ys, Zs, phi, omega, kappa, six per photo. Row 36 + 3j onward holds the
        /// X, Y, Z correction of tie point j. Go_Click adds these corrections to the current values
        /// and calls this again with blocks rebuilt from the updated values.
        /// </summary>
        public static double[,] Get_XX(double[,] A1, double[,] A2, double[,] B, double[,] L1, double[,] L2)//求最优解
        {
            // 1584 = 1488 tie rows + 96 control rows. The column count matches Get_Qxx, so the two
            // stay interchangeable.
            double[,] A = new double[1584, 36 + 124 * 3];//误差方程组系数矩阵
            double[,] l = new double[1584, 1];
            for (int i = 0; i < 1488; i++)
            {
                // Tie-point rows combine orientation coefficients in columns 0–35 with the
                // coordinate coefficients from B in columns 36–407.
                l[i, 0] = L1[i, 0];
                for (int j = 0; j < 36; j++)
                {
                    A[i, j] = A1[i, j];
                }
                for (int j = 36; j < 36 + 124 * 3; j++)
                {
                    A[i, j] = B[i, j - 36];
                }

            }
            // Control-point rows carry their misclosure from L2 and only orientation coefficients;
            // columns 36 and above remain zero.
            for (int i = 1488; i < 1584; i++)
            {
                l[i, 0] = L2[i - 1488, 0];
                for (int j = 0; j < 36; j++)
                {
                    A[i, j] = A2[i - 1488, j];
                }
            }
            double[,] ATA = GSFPC.Matrix.MultiplyMatrix(GSFPC.Matrix.Transpose(A), A);
            // QIUNI of the normal matrix is computed here again rather than shared with Get_Qxx.
            // Go_Click calls Get_Qxx separately after the last iteration.
            double[,] Qxx = GSFPC.Matrix.QIUNI(ATA);
            double[,] ATl = GSFPC.Matrix.MultiplyMatrix(GSFPC.Matrix.Transpose(A), l);
            double[,] dX = GSFPC.Matrix.MultiplyMatrix(Qxx, ATl);
            return dX;
        }
        /// <summary>
        /// Builds the 3×3 rotation matrix from the angles phi, omega and kappa, taken in that
        /// order. Row 0 holds a1, a2, a3; row 1 holds b1, b2, b3; row 2 holds c1, c2, c3. All other
        /// methods read the matrix in this layout. With all three angles zero, every cosine is 1
        /// and every sine is 0, so the result is the identity matrix. Get_wfwys turns a matrix back
        /// into angles with formulas that undo this layout, for example omega = −asin(b3), because
        /// b3 = −sin(omega).
        /// </summary>
        public static double[,] Get_R(double phi0,  double omega0, double kappa0)
        {
            double[,] a = new double[3, 3];
            a[0, 0] = Math.Cos(phi0) * Math.Cos(kappa0) - Math.Sin(phi0) * Math.Sin(omega0) * Math.Sin(kappa0);
            a[0, 1] = -1 * Math.Cos(phi0) * Math.Sin(kappa0) - Math.Sin(phi0) * Math.Sin(omega0) * Math.Cos(kappa0);
            a[0, 2] = -1 * Math.Sin(phi0) * Math.Cos(omega0);
            a[1, 0] = Math.Cos(omega0) * Math.Sin(kappa0);
            a[1, 1] = Math.Cos(omega0) * Math.Cos(kappa0);
            a[1, 2] = -1 * Math.Sin(omega0);
            a[2, 0] = Math.Sin(phi0) * Math.Cos(kappa0) + Math.Cos(phi0) * Math.Sin(omega0) * Math.Sin(kappa0);
            a[2, 1] = -1 * Math.Sin(phi0) * Math.Sin(kappa0) + Math.Cos(phi0) * Math.Sin(omega0) * Math.Cos(kappa0);
            a[2, 2] = Math.Cos(phi0) * Math.Cos(omega0);
            return a;
        }
        /// <summary>
        /// Computes the 248×6 orientation-coefficient block of each photo with Get_AA1 and places
        /// the blocks along the diagonal of a 1488×36 matrix. Photo k (counting from 0) fills rows
        /// 248k to 248k+247 and columns 6k to 6k+5; every other cell stays zero, because a
        /// tie-point equation of one photo does not involve the other photos' unknowns.
        /// </summary>
        public static double[,] Get_AAAA1(double[] x1, double[] y1, double[] x2, double[] y2, double[] x3, double[] y3, double[] x4, double[] y4, double[] x5, double[] y5, double[] x6, double[] y6, double[] X, double[] Y, double[] Z, double[,] W1, double[,] W2, double[,] W3, double[,] W4, double[,] W5, double[,] W6)
        {
            double[,] A1 = Get_AA1(x1, y1, X, Y, Z, W1);
            double[,] A2 = Get_AA1(x2, y2, X, Y, Z, W2);
            double[,] A3 = Get_AA1(x3, y3, X, Y, Z, W3);
            double[,] A4 = Get_AA1(x4, y4, X, Y, Z, W4);
            double[,] A5 = Get_AA1(x5, y5, X, Y, Z, W5);
            double[,] A6 = Get_AA1(x6, y6, X, Y, Z, W6);
            // Each photo contributes 124 points × 2 equations = 248 rows, so six photos give 1488
            // rows. Each photo has 6 unknowns, so the matrix has 36 columns.
            double[,] a = new double[124 * 12, 36];
            for (int i = 0; i < 248; i++)
            {
                for (int j = 0; j < 6; j++)
                {
                    a[i, j] = A1[i, j];
                }
            }
            // Photo 2: row 248 of the result takes row 0 of A2, and column 6 takes its column 0.
            for (int i = 248; i < 248 * 2; i++)
            {
                for (int j = 6; j < 12; j++)
                {
                    a[i, j] = A2[i - 248, j - 6];
                }
            }
            for (int i = 248 * 2; i < 248 * 3; i++)
            {
                for (int j = 12; j < 18; j++)
                {
                    a[i, j] = A3[i - 248 * 2, j - 12];
                }
            }
            for (int i = 248 * 3; i < 248 * 4; i++)
            {
                for (int j = 18; j < 24; j++)
                {
                    a[i, j] = A4[i - 248 * 3, j - 18];
                }
            }
            for (int i = 248 * 4; i < 248 * 5; i++)
            {
                for (int j = 24; j < 30; j++)
                {
                    a[i, j] = A5[i - 248 * 4, j - 24];
                }
            }
            for (int i = 248 * 5; i < 248 * 6; i++)
            {
                for (int j = 30; j < 36; j++)
                {
                    a[i, j] = A6[i - 248 * 5, j - 30];
                }
            }


            return a;
        }
        /// <summary>
        /// Linearises the two image equations of each of 124 points with respect to one photo's six
        /// orientation unknowns, evaluated at the current values in W1: Xs, Ys, Zs at rows 0–2 and
        /// phi, omega, kappa at rows 3–5. Output row 2i belongs to the x equation of point i and
        /// row 2i+1 to its y equation. Columns 0–2 hold the position derivatives and columns 3–5
        /// the angle derivatives. The measured image coordinates are used in place of computed
        /// ones.
        /// </summary>
        public static double[,] Get_AA1(double[] x1, double[] y1, double[] X, double[] Y, double[] Z, double[,] W1)
        {
            // The angles are taken from rows 3, 4, 5 of W1, matching the order in which Get_R and
            // Get_wfwys store phi, omega and kappa.
            double[,] R = Get_R(W1[3, 0], W1[4, 0], W1[5, 0]);
            // The same three camera constants appear in every method that evaluates the
            // collinearity model. Changing one copy without the others makes the coefficients and
            // the misclosures disagree.
            double f = 4547.93519;
            double x0 = 47.48571;
            double y0 = 12.02756;
            double a1 = R[0, 0];
            double a2 = R[0, 1];
            double a3 = R[0, 2];
            double b1 = R[1, 0];
            double b2 = R[1, 1];
            double b3 = R[1, 2];
            double c1 = R[2, 0];
            double c2 = R[2, 1];
            double c3 = R[2, 2];
            double Xs0 = W1[0, 0];
            double Ys0 = W1[1, 0];
            double Zs0 = W1[2, 0];
            double omega0 = W1[4, 0];
            double kappa0 = W1[5, 0];
            // chulie1[i] is the third rotated coordinate of point i relative to the camera, the
            // shared denominator of the collinearity equations. If it is zero, the divisions below
            // give infinities or NaN.
            double[] chulie1 = new double[124];
            for (int i = 0; i < 124; i++)
            {
                // X, Y and Z must hold at least 124 entries, and x1, y1 as many; shorter arrays
                // throw IndexOutOfRangeException.
                chulie1[i] = a3 * (X[i] - Xs0) + b3 * (Y[i] - Ys0) + c3 * (Z[i] - Zs0);
            }
            double[,] AA = new double[248, 6];
            //线性化  X Y 的转换
            for (int i = 0; i < 124; i++)
            {
                // The position coefficients have the form (a1·f + a3·(x − x0)) / denominator.
                // Get_BB uses the same expressions with the opposite sign for the point
                // coordinates, because the camera position and the point enter the coordinate
                // difference with opposite signs.
                AA[2 * i, 0] = (a1 * f + a3 * (x1[i] - x0)) / chulie1[i];
                AA[2 * i, 1] = (b1 * f + b3 * (x1[i] - x0)) / chulie1[i];
                AA[2 * i, 2] = (c1 * f + c3 * (x1[i] - x0)) / chulie1[i];
                // The angle coefficients depend only on the measured image offsets, f and the
                // current omega and kappa; the phi value does not appear directly.
                AA[2 * i, 3] = (y1[i] - y0) * Math.Sin(omega0) - ((x1[i] - x0) / f * ((x1[i] - x0) * Math.Cos(kappa0) - (y1[i] - y0) * Math.Sin(kappa0)) + f * Math.Cos(kappa0)) * Math.Cos(omega0);
                AA[2 * i, 4] = -1 * f * Math.Sin(kappa0) - (x1[i] - x0) / f * ((x1[i] - x0) * Math.Sin(kappa0) + (y1[i] - y0) * Math.Cos(kappa0));
                AA[2 * i, 5] = (y1[i] - y0);

                // The y equation of the same point uses the second rotation column (a2, b2, c2)
                // and the y offset, with the same denominator.
                AA[2 * i + 1, 0] = (a2 * f + a3 * (y1[i] - y0)) / chulie1[i];
                AA[2 * i + 1, 1] = (b2 * f + b3 * (y1[i] - y0)) / chulie1[i];
                AA[2 * i + 1, 2] = (c2 * f + c3 * (y1[i] - y0)) / chulie1[i];
                AA[2 * i + 1, 3] = -1 * (x1[i] - x0) * Math.Sin(omega0) - ((y1[i] - y0) / f * ((x1[i] - x0) * Math.Cos(kappa0) - (y1[i] - y0) * Math.Sin(kappa0)) - f * Math.Sin(kappa0)) * Math.Cos(omega0);
                AA[2 * i + 1, 4] = -1 * f * Math.Cos(kappa0) - (y1[i] - y0) / f * ((x1[i] - x0) * Math.Sin(kappa0) + (y1[i] - y0) * Math.Cos(kappa0));
                AA[2 * i + 1, 5] = -1 * (x1[i] - x0);
            }

            return AA;
        }
        /// <summary>
        /// Does for the 8 control points what Get_AAAA1 does for the tie points. It calls Get_AA2
        /// per photo and places each 16×6 block on the diagonal of a 96×36 matrix, at rows 16k and
        /// columns 6k for photo k.
        /// </summary>
        public static double[,] Get_AAAA2(double[] x1, double[] y1, double[] x2, double[] y2, double[] x3, double[] y3, double[] x4, double[] y4, double[] x5, double[] y5, double[] x6, double[] y6, double[] X, double[] Y, double[] Z, double[,] W1, double[,] W2, double[,] W3, double[,] W4, double[,] W5, double[,] W6)
        {
            double[,] A1 = Get_AA2(x1, y1, X, Y, Z, W1);
            double[,] A2 = Get_AA2(x2, y2, X, Y, Z, W2);
            double[,] A3 = Get_AA2(x3, y3, X, Y, Z, W3);
            double[,] A4 = Get_AA2(x4, y4, X, Y, Z, W4);
            double[,] A5 = Get_AA2(x5, y5, X, Y, Z, W5);
            double[,] A6 = Get_AA2(x6, y6, X, Y, Z, W6);
            // 8 points × 2 equations × 6 photos = 96 rows. These become rows 1488–1583 of the full
            // system in Get_XX and Get_Qxx.
            double[,] a = new double[8 * 12, 36];
            for (int i = 0; i < 16; i++)
            {
                for (int j = 0; j < 6; j++)
                {
                    a[i, j] = A1[i, j];
                }
            }
            for (int i = 16; i < 16 * 2; i++)
            {
                for (int j = 6; j < 12; j++)
                {
                    a[i, j] = A2[i - 16, j - 6];
                }
            }
            for (int i = 16 * 2; i < 16 * 3; i++)
            {
                for (int j = 12; j < 18; j++)
                {
                    a[i, j] = A3[i - 16 * 2, j - 12];
                }
            }
            for (int i = 16 * 3; i < 16 * 4; i++)
            {
                for (int j = 18; j < 24; j++)
                {
                    a[i, j] = A4[i - 16 * 3, j - 18];
                }
            }
            for (int i = 16 * 4; i < 16 * 5; i++)
            {
                for (int j = 24; j < 30; j++)
                {
                    a[i, j] = A5[i - 16 * 4, j - 24];
                }
            }
            for (int i = 16 * 5; i < 16 * 6; i++)
            {
                for (int j = 30; j < 36; j++)
                {
                    a[i, j] = A6[i - 16 * 5, j - 30];
                }
            }


            return a;
        }

        /// <summary>
        /// Uses the same formulas as Get_AA1, but for 8 points, so it returns 16×6. The arrays
        /// passed in must have at least 8 entries; Go_Click passes the control-point arrays, which
        /// hold exactly 8.
        /// </summary>
        public static double[,] Get_AA2(double[] x1, double[] y1, double[] X, double[] Y, double[] Z, double[,] W1)
        {
            double[,] R = Get_R(W1[3, 0], W1[4, 0], W1[5, 0]);
            double f = 4547.93519;
            double x0 = 47.48571;
            double y0 = 12.02756;
            double a1 = R[0, 0];
            double a2 = R[0, 1];
            double a3 = R[0, 2];
            double b1 = R[1, 0];
            double b2 = R[1, 1];
            double b3 = R[1, 2];
            double c1 = R[2, 0];
            double c2 = R[2, 1];
            double c3 = R[2, 2];
            double Xs0 = W1[0, 0];
            double Ys0 = W1[1, 0];
            double Zs0 = W1[2, 0];
            double omega0 = W1[4, 0];
            double kappa0 = W1[5, 0];
            // The denominator is computed for exactly 8 points.
            double[] chulie1 = new double[8];
            for (int i = 0; i < 8; i++)
            {
                chulie1[i] = a3 * (X[i] - Xs0) + b3 * (Y[i] - Ys0) + c3 * (Z[i] - Zs0);
            }
            double[,] AA = new double[16, 6];
            for (int i = 0; i < 8; i++)
            {
                AA[2 * i, 0] = (a1 * f + a3 * (x1[i] - x0)) / chulie1[i];
                AA[2 * i, 1] = (b1 * f + b3 * (x1[i] - x0)) / chulie1[i];
                AA[2 * i, 2] = (c1 * f + c3 * (x1[i] - x0)) / chulie1[i];
                AA[2 * i, 3] = (y1[i] - y0) * Math.Sin(omega0) - ((x1[i] - x0) / f * ((x1[i] - x0) * Math.Cos(kappa0) - (y1[i] - y0) * Math.Sin(kappa0)) + f * Math.Cos(kappa0)) * Math.Cos(omega0);
                AA[2 * i, 4] = -1 * f * Math.Sin(kappa0) - (x1[i] - x0) / f * ((x1[i] - x0) * Math.Sin(kappa0) + (y1[i] - y0) * Math.Cos(kappa0));
                AA[2 * i, 5] = (y1[i] - y0);

                AA[2 * i + 1, 0] = (a2 * f + a3 * (y1[i] - y0)) / chulie1[i];
                AA[2 * i + 1, 1] = (b2 * f + b3 * (y1[i] - y0)) / chulie1[i];
                AA[2 * i + 1, 2] = (c2 * f + c3 * (y1[i] - y0)) / chulie1[i];
                AA[2 * i + 1, 3] = -1 * (x1[i] - x0) * Math.Sin(omega0) - ((y1[i] - y0) / f * ((x1[i] - x0) * Math.Cos(kappa0) - (y1[i] - y0) * Math.Sin(kappa0)) - f * Math.Sin(kappa0)) * Math.Cos(omega0);
                AA[2 * i + 1, 4] = -1 * f * Math.Cos(kappa0) - (y1[i] - y0) / f * ((x1[i] - x0) * Math.Sin(kappa0) + (y1[i] - y0) * Math.Cos(kappa0));
                AA[2 * i + 1, 5] = -1 * (x1[i] - x0);
            }
            return AA;
        }
        /// <summary>
        /// Stacks the six 248×396 point-coefficient blocks from Get_BB vertically into a 1488×396
        /// matrix. Unlike the orientation blocks, every photo's block spans the full width, because
        /// the same tie point appears in all six photos and shares its three coordinate columns.
        /// </summary>
        public static double[,] Get_BBBB(double[] x1, double[] y1, double[] x2, double[] y2, double[] x3, double[] y3, double[] x4, double[] y4, double[] x5, double[] y5, double[] x6, double[] y6, double[] X, double[] Y, double[] Z, double[,] W1, double[,] W2, double[,] W3, double[,] W4, double[,] W5, double[,] W6)
        {
            double[,] B1 = Get_BB(x1, y1, X, Y, Z, W1);
            double[,] B2 = Get_BB(x2, y2, X, Y, Z, W2);
            double[,] B3 = Get_BB(x3, y3, X, Y, Z, W3);
            double[,] B4 = Get_BB(x4, y4, X, Y, Z, W4);
            double[,] B5 = Get_BB(x5, y5, X, Y, Z, W5);
            double[,] B6 = Get_BB(x6, y6, X, Y, Z, W6);
            // The width is (124 + 8)·3 = 396, but Get_BB only writes columns up to 3·123 + 2 =
            // 371. Get_XX and Get_Qxx copy only columns 0–371.
            double[,] B = new double[124 * 12, (124 + 8) * 3];
            for (int i = 0; i < 248; i++)
            {
                for (int j = 0; j < (124 + 8) * 3; j++)
                {
                    B[i, j] = B1[i, j];
                }

            }
            for (int i = 248; i < 248 * 2; i++)
            {
                for (int j = 0; j < (124 + 8) * 3; j++)
                {
                    B[i, j] = B2[i - 248, j];
                }
            }
            for (int i = 248 * 2; i < 248 * 3; i++)
            {
                for (int j = 0; j < (124 + 8) * 3; j++)
                {
                    B[i, j] = B3[i - 248 * 2, j];
                }
            }
            for (int i = 248 * 3; i < 248 * 4; i++)
            {
                for (int j = 0; j < (124 + 8) * 3; j++)
                {
                    B[i, j] = B4[i - 248 * 3, j];
                }
            }
            for (int i = 248 * 4; i < 248 * 5; i++)
            {
                for (int j = 0; j < (124 + 8) * 3; j++)
                {
                    B[i, j] = B5[i - 248 * 4, j];
                }
            }
            for (int i = 248 * 5; i < 248 * 6; i++)
            {
                for (int j = 0; j < (124 + 8) * 3; j++)
                {
                    B[i, j] = B6[i - 248 * 5, j];
                }
            }
            return B;
        }
        /// <summary>
        /// Gives the derivatives of one photo's 248 image equations with respect to the 124 tie
        /// points' object coordinates. Point i only affects its own two rows, so each row pair has
        /// three nonzero entries at columns 3i, 3i+1 and 3i+2. The values are the negatives of the
        /// first three coefficients that Get_AA1 computes for the same point.
        /// </summary>
        public static double[,] Get_BB(double[] x1, double[] y1, double[] X, double[] Y, double[] Z, double[,] W1)
        {
            double[,] R = Get_R(W1[3, 0], W1[4, 0], W1[5, 0]);
            double f = 4547.93519;
            double x0 = 47.48571;
            double y0 = 12.02756;
            double a1 = R[0, 0];
            double a2 = R[0, 1];
            double a3 = R[0, 2];
            double b1 = R[1, 0];
            double b2 = R[1, 1];
            double b3 = R[1, 2];
            double c1 = R[2, 0];
            double c2 = R[2, 1];
            double c3 = R[2, 2];
            double Xs0 = W1[0, 0];
            double Ys0 = W1[1, 0];
            double Zs0 = W1[2, 0];
            double[] chulie1 = new double[124];
            for (int i = 0; i < 124; i++)
            {
                chulie1[i] = a3 * (X[i] - Xs0) + b3 * (Y[i] - Ys0) + c3 * (Z[i] - Zs0);
            }
            // Every cell that is not written below stays 0, which makes the block sparse.
            double[,] BB = new double[248, (124 + 8) * 3];
            for (int i = 0; i < 124; i++)
            {
                // Row 2i, columns 3i..3i+2: for point 5, that is row 10 and columns 15, 16, 17.
                BB[2 * i, i * 3 + 0] = -1 * (a1 * f + a3 * (x1[i] - x0)) / chulie1[i];
                BB[2 * i, i * 3 + 1] = -1 * (b1 * f + b3 * (x1[i] - x0)) / chulie1[i];
                BB[2 * i, i * 3 + 2] = -1 * (c1 * f + c3 * (x1[i] - x0)) / chulie1[i];
                BB[2 * i + 1, i * 3 + 0] = -1 * (a2 * f + a3 * (y1[i] - y0)) / chulie1[i];
                BB[2 * i + 1, i * 3 + 1] = -1 * (b2 * f + b3 * (y1[i] - y0)) / chulie1[i];
                BB[2 * i + 1, i * 3 + 2] = -1 * (c2 * f + c3 * (y1[i] - y0)) / chulie1[i];
            }
            return BB;
        }
        /// <summary>
        /// Computes the misclosures (observed minus computed) of every tie-point image coordinate
        /// in all six photos, at the current orientations W1–W6 and point coordinates X, Y, Z. The
        /// result is a 1488×1 column that follows the row order of Get_AAAA1 and Get_BBBB: photo k
        /// starts at row 248k, and point i uses rows 2i (x) and 2i+1 (y) inside that block.
        /// </summary>
        public static double[,] Get_LL1(double[] x1, double[] y1, double[] x2, double[] y2, double[] x3, double[] y3, double[] x4, double[] y4, double[] x5, double[] y5, double[] x6, double[] y6, double[] X, double[] Y, double[] Z, double[,] W1, double[,] W2, double[,] W3, double[,] W4, double[,] W5, double[,] W6)
        {
            double[,] R1 = Get_R(W1[3, 0], W1[4, 0], W1[5, 0]);
            double[,] R2 = Get_R(W2[3, 0], W2[4, 0], W2[5, 0]);
            double[,] R3 = Get_R(W3[3, 0], W3[4, 0], W3[5, 0]);
            double[,] R4 = Get_R(W4[3, 0], W4[4, 0], W4[5, 0]);
            double[,] R5 = Get_R(W5[3, 0], W5[4, 0], W5[5, 0]);
            double[,] R6 = Get_R(W6[3, 0], W6[4, 0], W6[5, 0]);
            double f = 4547.93519;
            double x0 = 47.48571;
            double y0 = 12.02756;
            // Entry j of each of these nine arrays holds one rotation element of photo j+1, so the
            // loop below can index all six photos by column.
            double[] a1 = new double[6];
            double[] a2 = new double[6];
            double[] a3 = new double[6];
            double[] b1 = new double[6];
            double[] b2 = new double[6];
            double[] b3 = new double[6];
            double[] c1 = new double[6];
            double[] c2 = new double[6];
            double[] c3 = new double[6];
            a1[0] = R1[0, 0];
            a2[0] = R1[0, 1];
            a3[0] = R1[0, 2];
            b1[0] = R1[1, 0];
            b2[0] = R1[1, 1];
            b3[0] = R1[1, 2];
            c1[0] = R1[2, 0];
            c2[0] = R1[2, 1];
            c3[0] = R1[2, 2];
            a1[1] = R2[0, 0];
            a2[1] = R2[0, 1];
            a3[1] = R2[0, 2];
            b1[1] = R2[1, 0];
            b2[1] = R2[1, 1];
            b3[1] = R2[1, 2];
            c1[1] = R2[2, 0];
            c2[1] = R2[2, 1];
            c3[1] = R2[2, 2];
            a1[2] = R3[0, 0];
            a2[2] = R3[0, 1];
            a3[2] = R3[0, 2];
            b1[2] = R3[1, 0];
            b2[2] = R3[1, 1];
            b3[2] = R3[1, 2];
            c1[2] = R3[2, 0];
            c2[2] = R3[2, 1];
            c3[2] = R3[2, 2];
            a1[3] = R4[0, 0];
            a2[3] = R4[0, 1];
            a3[3] = R4[0, 2];
            b1[3] = R4[1, 0];
            b2[3] = R4[1, 1];
            b3[3] = R4[1, 2];
            c1[3] = R4[2, 0];
            c2[3] = R4[2, 1];
            c3[3] = R4[2, 2];
            a1[4] = R5[0, 0];
            a2[4] = R5[0, 1];
            a3[4] = R5[0, 2];
            b1[4] = R5[1, 0];
            b2[4] = R5[1, 1];
            b3[4] = R5[1, 2];
            c1[4] = R5[2, 0];
            c2[4] = R5[2, 1];
            c3[4] = R5[2, 2];
            a1[5] = R6[0, 0];
            a2[5] = R6[0, 1];
            a3[5] = R6[0, 2];
            b1[5] = R6[1, 0];
            b2[5] = R6[1, 1];
            b3[5] = R6[1, 2];
            c1[5] = R6[2, 0];
            c2[5] = R6[2, 1];
            c3[5] = R6[2, 2];
            double[] Xs1 = new double[6];
            double[] Ys1 = new double[6];
            double[] Zs1 = new double[6];
            Xs1[0] = W1[0, 0];
            Ys1[0] = W1[1, 0];
            Zs1[0] = W1[2, 0];
            Xs1[1] = W2[0, 0];
            Ys1[1] = W2[1, 0];
            Zs1[1] = W2[2, 0];
            Xs1[2] = W3[0, 0];
            Ys1[2] = W3[1, 0];
            Zs1[2] = W3[2, 0];
            Xs1[3] = W4[0, 0];
            Ys1[3] = W4[1, 0];
            Zs1[3] = W4[2, 0];
            Xs1[4] = W5[0, 0];
            Ys1[4] = W5[1, 0];
            Zs1[4] = W5[2, 0];
            Xs1[5] = W6[0, 0];
            Ys1[5] = W6[1, 0];
            Zs1[5] = W6[2, 0];
            // chushi1, chushi2 and chushi3 hold the three rotated camera-to-point coordinates, one
            // row per point and one column per photo. The third one is the denominator of the
            // projection.
            double[,] chushi1 = new double[124, 6];
            double[,] chushi2 = new double[124, 6];
            double[,] chushi3 = new double[124, 6];
            for (int i = 0; i < 124; i++)
            {
                for (int j = 0; j < 6; j++)
                {
                    // Each rotated coordinate uses one rotation column dotted with the difference
                    // between the point and the camera position.
                    chushi1[i, j] = a1[j] * (X[i] - Xs1[j]) + b1[j] * (Y[i] - Ys1[j]) + c1[j] * (Z[i] - Zs1[j]);
                    chushi2[i, j] = a2[j] * (X[i] - Xs1[j]) + b2[j] * (Y[i] - Ys1[j]) + c2[j] * (Z[i] - Zs1[j]);
                    chushi3[i, j] = a3[j] * (X[i] - Xs1[j]) + b3[j] * (Y[i] - Ys1[j]) + c3[j] * (Z[i] - Zs1[j]);
                }
            }
            // The column has 124 points × 2 equations × 6 photos = 1488 rows.
            double[,] LL = new double[124 * 12, 1];
            for (int i = 0; i < 124; i++)
            {
                // The computed coordinate is −f·(first rotated component)/(third rotated
                // component). The misclosure subtracts it from the measured coordinate, which is
                // itself reduced by the principal point x0 or y0.
                LL[0 + 2 * i, 0] = x1[i] - x0 - (-1 * f * chushi1[i, 0] / chushi3[i, 0]);
                LL[0 + 2 * i + 1, 0] = y1[i] - y0 - (-1 * f * chushi2[i, 0] / chushi3[i, 0]);
                // Photo 2 starts at row 248, so its x misclosure for point i goes to row 248 + 2i.
                LL[248 + 2 * i, 0] = x2[i] - x0 - (-1 * f * chushi1[i, 1] / chushi3[i, 1]);
                LL[248 + 2 * i + 1, 0] = y2[i] - y0 - (-1 * f * chushi2[i, 1] / chushi3[i, 1]);
                LL[248 * 2 + 2 * i, 0] = x3[i] - x0 - (-1 * f * chushi1[i, 2] / chushi3[i, 2]);
                LL[248 * 2 + 2 * i + 1, 0] = y3[i] - y0 - (-1 * f * chushi2[i, 2] / chushi3[i, 2]);
                LL[248 * 3 + 2 * i, 0] = x4[i] - x0 - (-1 * f * chushi1[i, 3] / chushi3[i, 3]);
                LL[248 * 3 + 2 * i + 1, 0] = y4[i] - y0 - (-1 * f * chushi2[i, 3] / chushi3[i, 3]);
                LL[248 * 4 + 2 * i, 0] = x5[i] - x0 - (-1 * f * chushi1[i, 4] / chushi3[i, 4]);
                LL[248 * 4 + 2 * i + 1, 0] = y5[i] - y0 - (-1 * f * chushi2[i, 4] / chushi3[i, 4]);
                LL[248 * 5 + 2 * i, 0] = x6[i] - x0 - (-1 * f * chushi1[i, 5] / chushi3[i, 5]);
                LL[248 * 5 + 2 * i + 1, 0] = y6[i] - y0 - (-1 * f * chushi2[i, 5] / chushi3[i, 5]);
            }
            return LL;
        }
        /// <summary>
        /// Computes the same misclosures as Get_LL1, but for the 8 control points, giving 96 rows
        /// with a block of 16 rows per photo. Here X, Y and Z are the fixed control coordinates, so
        /// these rows only pull on the orientation unknowns.
        /// </summary>
        public static double[,] Get_LL2(double[] x1, double[] y1, double[] x2, double[] y2, double[] x3, double[] y3, double[] x4, double[] y4, double[] x5, double[] y5, double[] x6, double[] y6, double[] X, double[] Y, double[] Z, double[,] W1, double[,] W2, double[,] W3, double[,] W4, double[,] W5, double[,] W6)
        {
            double[,] R1 = Get_R(W1[3, 0], W1[4, 0], W1[5, 0]);
            double[,] R2 = Get_R(W2[3, 0], W2[4, 0], W2[5, 0]);
            double[,] R3 = Get_R(W3[3, 0], W3[4, 0], W3[5, 0]);
            double[,] R4 = Get_R(W4[3, 0], W4[4, 0], W4[5, 0]);
            double[,] R5 = Get_R(W5[3, 0], W5[4, 0], W5[5, 0]);
            double[,] R6 = Get_R(W6[3, 0], W6[4, 0], W6[5, 0]);
            double f = 4547.93519;
            double x0 = 47.48571;
            double y0 = 12.02756;
            double[] a1 = new double[6];
            double[] a2 = new double[6];
            double[] a3 = new double[6];
            double[] b1 = new double[6];
            double[] b2 = new double[6];
            double[] b3 = new double[6];
            double[] c1 = new double[6];
            double[] c2 = new double[6];
            double[] c3 = new double[6];
            a1[0] = R1[0, 0];
            a2[0] = R1[0, 1];
            a3[0] = R1[0, 2];
            b1[0] = R1[1, 0];
            b2[0] = R1[1, 1];
            b3[0] = R1[1, 2];
            c1[0] = R1[2, 0];
            c2[0] = R1[2, 1];
            c3[0] = R1[2, 2];
            a1[1] = R2[0, 0];
            a2[1] = R2[0, 1];
            a3[1] = R2[0, 2];
            b1[1] = R2[1, 0];
            b2[1] = R2[1, 1];
            b3[1] = R2[1, 2];
            c1[1] = R2[2, 0];
            c2[1] = R2[2, 1];
            c3[1] = R2[2, 2];
            a1[2] = R3[0, 0];
            a2[2] = R3[0, 1];
            a3[2] = R3[0, 2];
            b1[2] = R3[1, 0];
            b2[2] = R3[1, 1];
            b3[2] = R3[1, 2];
            c1[2] = R3[2, 0];
            c2[2] = R3[2, 1];
            c3[2] = R3[2, 2];
            a1[3] = R4[0, 0];
            a2[3] = R4[0, 1];
            a3[3] = R4[0, 2];
            b1[3] = R4[1, 0];
            b2[3] = R4[1, 1];
            b3[3] = R4[1, 2];
            c1[3] = R4[2, 0];
            c2[3] = R4[2, 1];
            c3[3] = R4[2, 2];
            a1[4] = R5[0, 0];
            a2[4] = R5[0, 1];
            a3[4] = R5[0, 2];
            b1[4] = R5[1, 0];
            b2[4] = R5[1, 1];
            b3[4] = R5[1, 2];
            c1[4] = R5[2, 0];
            c2[4] = R5[2, 1];
            c3[4] = R5[2, 2];
            a1[5] = R6[0, 0];
            a2[5] = R6[0, 1];
            a3[5] = R6[0, 2];
            b1[5] = R6[1, 0];
            b2[5] = R6[1, 1];
            b3[5] = R6[1, 2];
            c1[5] = R6[2, 0];
            c2[5] = R6[2, 1];
            c3[5] = R6[2, 2];
            double[] Xs1 = new double[6];
            double[] Ys1 = new double[6];
            double[] Zs1 = new double[6];
            Xs1[0] = W1[0, 0];
            Ys1[0] = W1[1, 0];
            Zs1[0] = W1[2, 0];
            Xs1[1] = W2[0, 0];
            Ys1[1] = W2[1, 0];
            Zs1[1] = W2[2, 0];
            Xs1[2] = W3[0, 0];
            Ys1[2] = W3[1, 0];
            Zs1[2] = W3[2, 0];
            Xs1[3] = W4[0, 0];
            Ys1[3] = W4[1, 0];
            Zs1[3] = W4[2, 0];
            Xs1[4] = W5[0, 0];
            Ys1[4] = W5[1, 0];
            Zs1[4] = W5[2, 0];
            Xs1[5] = W6[0, 0];
            Ys1[5] = W6[1, 0];
            Zs1[5] = W6[2, 0];
            double[,] chushi1 = new double[8, 6];
            double[,] chushi2 = new double[8, 6];
            double[,] chushi3 = new double[8, 6];
            for (int i = 0; i < 8; i++)
            {
                for (int j = 0; j < 6; j++)
                {
                    chushi1[i, j] = a1[j] * (X[i] - Xs1[j]) + b1[j] * (Y[i] - Ys1[j]) + c1[j] * (Z[i] - Zs1[j]);
                    chushi2[i, j] = a2[j] * (X[i] - Xs1[j]) + b2[j] * (Y[i] - Ys1[j]) + c2[j] * (Z[i] - Zs1[j]);
                    chushi3[i, j] = a3[j] * (X[i] - Xs1[j]) + b3[j] * (Y[i] - Ys1[j]) + c3[j] * (Z[i] - Zs1[j]);

                }
            }
            // 8 points × 2 × 6 photos = 96 rows; this vector fills rows 1488–1583 of the stacked
            // vector in Get_XX.
            double[,] LL = new double[8 * 12, 1];
            for (int i = 0; i < 8; i++)
            {
                // Photo k starts at row 16k; for example, the y equation of point 3 in photo 2 is
                // row 16 + 7 = 23.
                LL[0 + 2 * i, 0] = x1[i] - x0 - (-1 * f * chushi1[i, 0] / chushi3[i, 0]);
                LL[0 + 2 * i + 1, 0] = y1[i] - y0 - (-1 * f * chushi2[i, 0] / chushi3[i, 0]);
                LL[16 + 2 * i, 0] = x2[i] - x0 - (-1 * f * chushi1[i, 1] / chushi3[i, 1]);
                LL[16 + 2 * i + 1, 0] = y2[i] - y0 - (-1 * f * chushi2[i, 1] / chushi3[i, 1]);
                LL[16 * 2 + 2 * i, 0] = x3[i] - x0 - (-1 * f * chushi1[i, 2] / chushi3[i, 2]);
                LL[16 * 2 + 2 * i + 1, 0] = y3[i] - y0 - (-1 * f * chushi2[i, 2] / chushi3[i, 2]);
                LL[16 * 3 + 2 * i, 0] = x4[i] - x0 - (-1 * f * chushi1[i, 3] / chushi3[i, 3]);
                LL[16 * 3 + 2 * i + 1, 0] = y4[i] - y0 - (-1 * f * chushi2[i, 3] / chushi3[i, 3]);
                LL[16 * 4 + 2 * i, 0] = x5[i] - x0 - (-1 * f * chushi1[i, 4] / chushi3[i, 4]);
                LL[16 * 4 + 2 * i + 1, 0] = y5[i] - y0 - (-1 * f * chushi2[i, 4] / chushi3[i, 4]);
                LL[16 * 5 + 2 * i, 0] = x6[i] - x0 - (-1 * f * chushi1[i, 5] / chushi3[i, 5]);
                LL[16 * 5 + 2 * i + 1, 0] = y6[i] - y0 - (-1 * f * chushi2[i, 5] / chushi3[i, 5]);
            }
            return LL;
        }
        /// <summary>
        /// Finds one photo's position and angles from 8 control points, without any prior angle
        /// values. It treats the nine rotation elements as free unknowns next to Xs, Ys, Zs (12 in
        /// total) and enforces the six orthogonality conditions of Get_Wx1 as constraints. Each
        /// round adds the correction from Get_X1, relinearises and solves again. It returns a 6×1
        /// column of Xs, Ys, Zs, phi, omega, kappa, in the layout that Get_R and Get_AA1 read.
        /// </summary>
        public static double[,] Get_wfwys(double[] x, double[] y, double[] X, double[] Y, double[] Z, double Xs0, double Ys0, double Zs0)//wfwys 求一片解方向元素
        {
            double[,] A1 = new double[8 * 2, 6 + 3 * 2];//误差方程组系数矩阵
            double[,] L1 = new double[8 * 2, 1];   //误差方程组松散项矩阵


            //条件方程为
            double[,] B = new double[6, 6 + 3 * 2];
            // The rotation starts as the identity matrix, so the first linearisation assumes a
            // camera that is not rotated.
            double[,] R1 = { { 1, 0, 0 }, { 0, 1, 0 }, { 0, 0, 1 } };
            double[,] Wx = new double[6, 1];
            //赋值求得初值
            A1 = Get_B1(x, y, X, Y, Z, Xs0, Ys0, Zs0, R1);//参数线化（B阵）
            L1 = Get_L(x, y, X, Y, Z, Xs0, Ys0, Zs0, R1);
            B = Get_C1(x, y, X, Y, Z, Xs0, Ys0, Zs0, R1);
            Wx = Get_Wx1(x, y, X, Y, Z, Xs0, Ys0, Zs0, R1);
            // Unknown order in Xx: 0–2 are Xs, Ys, Zs; 3–11 are the nine rotation elements row by
            // row (a1, a2, a3, b1 … c3).
            double[,] Xx = Get_X1(A1, L1, B, Wx);
            double tolerance = 0.0000001;
            // There is no iteration cap; the loop ends only when all twelve corrections are below
            // 1e-7 in absolute value.
            do
            {
                // The correction from the previous solve is applied first, then every matrix is
                // rebuilt at the new values, so each round linearises around the latest estimate.
                Xs0 = Xs0 + Xx[0, 0];
                Ys0 = Ys0 + Xx[1, 0];
                Zs0 = Zs0 + Xx[2, 0];
                // The rotation elements are updated one by one without forcing orthogonality; only
                // the constraint rows make the matrix approach a rotation as the corrections
                // shrink.
                R1[0, 0] = R1[0, 0] + Xx[3, 0];
                R1[0, 1] = R1[0, 1] + Xx[4, 0];
                R1[0, 2] = R1[0, 2] + Xx[5, 0];
                R1[1, 0] = R1[1, 0] + Xx[6, 0];
                R1[1, 1] = R1[1, 1] + Xx[7, 0];
                R1[1, 2] = R1[1, 2] + Xx[8, 0];
                R1[2, 0] = R1[2, 0] + Xx[9, 0];
                R1[2, 1] = R1[2, 1] + Xx[10, 0];
                R1[2, 2] = R1[2, 2] + Xx[11, 0];
                A1 = Get_B1(x, y, X, Y, Z, Xs0, Ys0, Zs0, R1);
                L1 = Get_L(x, y, X, Y, Z, Xs0, Ys0, Zs0, R1);
                B = Get_C1(x, y, X, Y, Z, Xs0, Ys0, Zs0, R1);
                Wx = Get_Wx1(x, y, X, Y, Z, Xs0, Ys0, Zs0, R1);
                Xx = Get_X1(A1, L1, B, Wx);
            } while (Math.Abs(Xx[0, 0]) >= tolerance || Math.Abs(Xx[1, 0]) >= tolerance || Math.Abs(Xx[2, 0]) >= tolerance ||Math.Abs(Xx[3,0]) >= tolerance || Math.Abs(Xx[4,0]) >= tolerance || Math.Abs(Xx[5,0]) >= tolerance || 
                Math.Abs(Xx[6, 0]) >= tolerance || Math.Abs(Xx[7, 0]) >= tolerance || Math.Abs(Xx[8, 0]) >= tolerance || Math.Abs(Xx[9, 0]) >= tolerance || Math.Abs(Xx[10, 0]) >= tolerance ||Math.Abs(Xx[11,0]) >=tolerance);
            // The correction from the last solve, which passed the tolerance test, is added once
            // more before the angles are extracted.
            double a1 = R1[0, 0] + Xx[3, 0];
            double a2 = R1[0, 1] + Xx[4, 0];
            double a3 = R1[0, 2] + Xx[5, 0];
            double b1 = R1[1, 0] + Xx[6, 0];
            double b2 = R1[1, 1] + Xx[7, 0];
            double b3 = R1[1, 2] + Xx[8, 0];
            double c1 = R1[2, 0] + Xx[9, 0];
            double c2 = R1[2, 1] + Xx[10, 0];
            double c3 = R1[2, 2] + Xx[11, 0];
            // Result layout: rows 0–2 are the position and rows 3–5 are phi, omega, kappa.
            double[,] Xs = new double[6, 1];
            Xs[0, 0] = Xs0 + Xx[0, 0];
            Xs[1, 0] = Ys0 + Xx[1, 0];
            Xs[2, 0] = Zs0 + Xx[2, 0];
            // From Get_R, a3/c3 = −sin phi·cos omega / (cos phi·cos omega) = −tan phi, so the
            // negated arctangent gives phi, in the range of Math.Atan (−π/2 to π/2).
            Xs[3, 0] = -1 * Math.Atan(a3 / c3);
            // b3 = −sin omega, so omega = −asin(b3). If |b3| is above 1, Math.Asin returns NaN.
            Xs[4, 0] = -1 * Math.Asin(b3);
            // b1/b2 = cos omega·sin kappa / (cos omega·cos kappa) = tan kappa, so kappa is also
            // returned in the range −π/2 to π/2.
            Xs[5, 0] = Math.Atan(b1 / b2);
            return Xs;
        }
        /// <summary>
        /// Gives the 16×12 design matrix for one photo's 8 control points with respect to Xs, Ys,
        /// Zs and the nine rotation elements. Rows alternate between x and y equations, and the
        /// column order matches Xx in Get_wfwys.
        /// </summary>
        public static double[,] Get_B1(double[] x, double[] y, double[] X, double[] Y, double[] Z, double Xs0, double Ys0, double Zs0, double[,] R)
        {
            double f = 4547.93519;
            double x0 = 47.48571;
            double y0 = 12.02756;
            double a1 = R[0, 0];
            double a2 = R[0, 1];
            double a3 = R[0, 2];
            double b1 = R[1, 0];
            double b2 = R[1, 1];
            double b3 = R[1, 2];
            double c1 = R[2, 0];
            double c2 = R[2, 1];
            double c3 = R[2, 2];
            double[] chulie1 = new double[8];
            for (int i = 0; i < 8; i++)
            {
                // chulie1 is the projection denominator for each of the 8 points.
                chulie1[i] = a3 * (X[i] - Xs0) + b3 * (Y[i] - Ys0) + c3 * (Z[i] - Zs0);
            }
            double[,] A1 = new double[16, 6+3*2];
            for (int i = 0; i < 8; i++)
            {
                // Columns 0–2 use the same position derivatives as Get_AA1.
                A1[2 * i, 0] = (a1 * f + a3 * (x[i] - x0)) / chulie1[i];
                A1[2 * i, 1] = (b1 * f + b3 * (x[i] - x0)) / chulie1[i];
                A1[2 * i, 2] = (c1 * f + c3 * (x[i] - x0)) / chulie1[i];
                // The x equation depends on a1, b1, c1 only through its numerator; the derivative
                // is −f·ΔX / denominator. The y-numerator elements a2, b2, c2 (columns 4, 7, 10)
                // are set to 0 here.
                A1[2 * i, 3] = -1 * f * (X[i] - Xs0) / chulie1[i];
                A1[2 * i, 4] = 0;
                // a3, b3, c3 appear in the denominator of both equations. Since (x − x0) =
                // −f·numerator/denominator, the derivative reduces to −(x − x0)·Δ / denominator.
                A1[2 * i, 5] = -1 * (x[i] - x0) * (X[i] - Xs0) / chulie1[i];
                A1[2 * i, 6] = -1 * f * (Y[i] - Ys0) / chulie1[i];
                A1[2 * i, 7] = 0;
                A1[2 * i, 8] = -1 * (x[i] - x0) * (Y[i] - Ys0) / chulie1[i];
                A1[2 * i, 9] = -1 * f * (Z[i] - Zs0) / chulie1[i];
                A1[2 * i, 10] = 0;
                A1[2 * i, 11] = -1 * (x[i] - x0) * (Z[i] - Zs0) / chulie1[i];

                // The y row mirrors the x row: it uses a2, b2, c2 in columns 4, 7, 10, and its
                // entries for a1, b1, c1 are zero.
                A1[2 * i + 1, 0] = (a2 * f + a3 * (y[i] - y0)) / chulie1[i];
                A1[2 * i + 1, 1] = (b2 * f + b3 * (y[i] - y0)) / chulie1[i];
                A1[2 * i + 1, 2] = (c2 * f + c3 * (y[i] - y0)) / chulie1[i];
                A1[2 * i + 1, 3] = 0;
                A1[2 * i + 1, 4] = -1 * f * (X[i] - Xs0) / chulie1[i];
                A1[2 * i + 1, 5] = -1 * (y[i] - y0) * (X[i] - Xs0) / chulie1[i];
                A1[2 * i + 1, 6] = 0;
                A1[2 * i + 1, 7] = -1 * f * (Y[i] - Ys0) / chulie1[i];
                A1[2 * i + 1, 8] = -1 * (y[i] - y0) * (Y[i] - Ys0) / chulie1[i];
                A1[2 * i + 1, 9] = 0;
                A1[2 * i + 1, 10] = -1 * f * (Z[i] - Zs0) / chulie1[i];
                A1[2 * i + 1, 11] = -1 * (y[i] - y0) * (Z[i] - Zs0) / chulie1[i];
            }
            return A1;
        }
        /// <summary>
        /// Returns the 16×1 misclosure vector for 8 control points of one photo: measured minus
        /// projected coordinates at the current Xs0, Ys0, Zs0 and rotation R. R may be any 3×3
        /// matrix here, not only one built by Get_R.
        /// </summary>
        public static double[,] Get_L(double[] x, double[] y, double[] X, double[] Y, double[] Z, double Xs0, double Ys0, double Zs0, double[,] R)
        {
            double f = 4547.93519;
            double x0 = 47.48571;
            double y0 = 12.02756;
            double a1 = R[0, 0];
            double a2 = R[0, 1];
            double a3 = R[0, 2];
            double b1 = R[1, 0];
            double b2 = R[1, 1];
            double b3 = R[1, 2];
            double c1 = R[2, 0];
            double c2 = R[2, 1];
            double c3 = R[2, 2];
            double[,] chulie1 = new double[8, 3];
            for (int i = 0; i < 8; i++)
            {
                // The three rotated components use R's columns: column 0 for the x numerator,
                // column 1 for the y numerator, column 2 for the denominator.
                chulie1[i, 0] = a1 * (X[i] - Xs0) + b1 * (Y[i] - Ys0) + c1 * (Z[i] - Zs0);
                chulie1[i, 1] = a2 * (X[i] - Xs0) + b2 * (Y[i] - Ys0) + c2 * (Z[i] - Zs0);
                chulie1[i, 2] = a3 * (X[i] - Xs0) + b3 * (Y[i] - Ys0) + c3 * (Z[i] - Zs0);
            }
            double[,] L1 = new double[8 * 2, 1];
            for (int i = 0; i < 8; i++)
            {
                // For example, if the rotated components are (10, 0, −1000), the projected x
                // offset is −f·10/−1000 ≈ 45.4794. A measured offset of 45.5 then gives a
                // misclosure of about 0.0206.
                L1[2 * i, 0] = x[i] - x0 - (-1 * f * chulie1[i, 0] / chulie1[i, 2]);
                L1[2 * i + 1, 0] = y[i] - y0 - (-1 * f * chulie1[i, 1] / chulie1[i, 2]);
            }
            return L1;
        }
        /// <summary>
        /// Builds the 6×12 Jacobian of the six orthogonality conditions from Get_Wx1 with respect
        /// to the 12 unknowns of Get_wfwys. Columns 0–2 (the position) stay zero, because the
        /// conditions involve only the rotation elements.
        /// </summary>
        public static double[,] Get_C1(double[] x, double[] y, double[] X, double[] Y, double[] Z, double Xs0, double Ys0, double Zs0, double[,] R)
        {
            double a1 = R[0, 0];
            double a2 = R[0, 1];
            double a3 = R[0, 2];
            double b1 = R[1, 0];
            double b2 = R[1, 1];
            double b3 = R[1, 2];
            double c1 = R[2, 0];
            double c2 = R[2, 1];
            double c3 = R[2, 2];
            double[,] B = new double[6, 6+2*3] ;
            // The derivative of a1² + a2² + a3² is 2a1, 2a2, 2a3, placed in the columns of a1, a2,
            // a3 (3, 4, 5). Rows 1 and 2 do the same for the b and c elements.
            B[0, 3] = 2 * a1;
            B[0, 4] = 2 * a2;
            B[0, 5] = 2 * a3;
            B[1, 6] = 2 * b1;
            B[1, 7] = 2 * b2;
            B[1, 8] = 2 * b3;
            B[2, 9] = 2 * c1;
            B[2, 10] = 2 * c2;
            B[2, 11] = 2 * c3;
            // The derivative of a1·a2 + b1·b2 + c1·c2 with respect to a1 is a2, with respect to a2
            // it is a1, and so on. This gives the pairs in columns 3/4, 6/7 and 9/10.
            B[3, 3] = a2;
            B[3, 4] = a1;
            B[3, 6] = b2;
            B[3, 7] = b1;
            B[3, 9] = c2;
            B[3, 10] = c1;
            // Row 4 pairs the first and third columns of R (a1/a3, b1/b3, c1/c3) and row 5 pairs
            // the second and third, matching rows 4 and 5 of Get_Wx1.
            B[4, 3] = a3;
            B[4, 5] = a1;
            B[4, 6] = b3;
            B[4, 8] = b1;
            B[4, 9] = c3;
            B[4, 11] = c1;
            B[5, 4] = a3;
            B[5, 5] = a2;
            B[5, 7] = b3;
            B[5, 8] = b2;
            B[5, 10] = c3;
            B[5, 11] = c2;
            return B;
        }
        /// <summary>
        /// Evaluates how far R is from orthogonal. Rows 0–2 are the squared length of each row of R
        /// minus 1, and rows 3–5 are the dot products between pairs of its columns. For the
        /// identity matrix, all six values are 0.
        /// </summary>
        public static double[,] Get_Wx1(double[] x, double[] y, double[] X, double[] Y, double[] Z, double Xs0, double Ys0, double Zs0, double[,] R)
        {
            double a1 = R[0, 0];
            double a2 = R[0, 1];
            double a3 = R[0, 2];
            double b1 = R[1, 0];
            double b2 = R[1, 1];
            double b3 = R[1, 2];
            double c1 = R[2, 0];
            double c2 = R[2, 1];
            double c3 = R[2, 2];
            double[,] Wx = new double[6, 1];
            // a1² + a2² + a3² − 1; for a row such as (0.6, 0.8, 0) this is 0.
            Wx[0, 0] = a1 * a1 + a2 * a2 + a3 * a3 - 1;
            Wx[1, 0] = b1 * b1 + b2 * b2 + b3 * b3 - 1;
            Wx[2, 0] = c1 * c1 + c2 * c2 + c3 * c3 - 1;
            // Column dot products: the identity gives 1·0 + 0·1 + 0·0 = 0.
            Wx[3, 0] = a1 * a2 + b1 * b2 + c1 * c2;
            Wx[4, 0] = a1 * a3 + b1 * b3 + c1 * c3;
            Wx[5, 0] = a2 * a3 + b2 * b3 + c2 * c3;

            return Wx;
        }

        /// <summary>
        /// Solves the constrained least-squares step for Get_wfwys. B is the design matrix, L the
        /// misclosures, C the condition Jacobian and Wx the condition misclosures; the caller
        /// passes Get_C1's result in the C position. In terms of the intermediate results, it
        /// computes x = (Q − Q·Cᵀ·M·C·Q)·Bᵀ·L − Q·Cᵀ·M·Wx, where Q = QIUNI(BᵀB) and M =
        /// QIUNI(C·Q·Cᵀ). This is the Lagrange-multiplier solution that keeps C·x + Wx = 0, with
        /// QIUNI's results in the places of the inverses.
        /// </summary>
        public static double[,] Get_X1(double[,] B, double[,] L, double[,] C, double[,] Wx)
        {

            // BᵀB is 12×12, and Bᵀ·L is the 12×1 right-hand side.
            double[,] BTB = GSFPC.Matrix.MultiplyMatrix(GSFPC.Matrix.Transpose(B), B);//BTB可以先赋值好避免循环内重复计算
            double[,] temp1 = GSFPC.Matrix.MultiplyMatrix(GSFPC.Matrix.Transpose(B), L);

            double[,] BTBI = GSFPC.Matrix.QIUNI(BTB);
            // C·Q·Cᵀ is 6×6, one row and column per condition.
            double[,] temp2new = GSFPC.Matrix.MultiplyMatrix(GSFPC.Matrix.MultiplyMatrix(C, BTBI), GSFPC.Matrix.Transpose(C));

            double[,] temp2newN = GSFPC.Matrix.QIUNI(temp2new);
            double[,] temp3newCT = GSFPC.Matrix.Transpose(C);  //C修改了的转制化高顺序的矩阵
            // temp4new = Q·Cᵀ (12×6) and temp5new = Q·Cᵀ·M, which is used for both terms of the
            // final formula.
            double[,] temp4new = GSFPC.Matrix.MultiplyMatrix(BTBI, temp3newCT);

            double[,] temp5new = GSFPC.Matrix.MultiplyMatrix(temp4new, temp2newN);//temp4 * temo2N
            double[,] temp6new = GSFPC.Matrix.MultiplyMatrix(temp5new, C);
            double[,] temp7new = GSFPC.Matrix.MultiplyMatrix(temp6new, BTBI);
            // temp8new = Q − Q·Cᵀ·M·C·Q; applied to Bᵀ·L, it gives the part of the solution that
            // respects the conditions.
            double[,] temp8new = GSFPC.Matrix.SubMatrix(BTBI, temp7new);
            double[,] temp9new = GSFPC.Matrix.MultiplyMatrix(temp8new, temp1);
            // The Wx term pulls the solution back onto the constraint surface when the current
            // rotation elements do not yet satisfy the conditions.
            double[,] temp10new = GSFPC.Matrix.MultiplyMatrix(temp5new,  Wx);
            double[,] XX = GSFPC.Matrix.SubMatrix(temp9new, temp10new);
            return XX;
        }
        /// <summary>
        /// Removes lens distortion from the x coordinate. With offsets x̄ = x − x0 and ȳ = y − y0
        /// and r1 = x̄² + ȳ², the correction dx = x̄·(K1·r1 + K2·r1²) + P1·(r1 + 2x̄²) + 2·P2·x̄·ȳ
        /// is subtracted from x. With Go_Click's constants and x̄ = 1000, ȳ = 0: r1 = 1e6, the
        /// radial part is 1000·(−5.00793e−3 + 1.83462e−4) ≈ −4.8245, the P1 part ≈ −0.0673, so dx ≈
        /// −4.8918 and the result is about x + 4.8918.
        /// </summary>
        public static double xgaizheng(double x, double y, double K1, double K2, double P1, double P2, double x0, double y0)//x方向的改正
        {
            // r1 is already the squared radius, so r1·r1 is the fourth power of the radius.
            double r1 = (x - x0) * (x - x0) + (y - y0) * (y - y0);
            double dx = (x - x0) * (K1 * r1 + K2 * r1 * r1) + P1 * (r1 + 2 * (x - x0) * (x - x0)) + 2 * P2 * (x - x0) * (y - y0);
            double tempX = x - dx;
            return tempX;
        }
        /// <summary>
        /// The y counterpart of xgaizheng: the radial part scales ȳ, and P1 and P2 swap roles in
        /// the decentering terms. Both functions must receive the uncorrected x and y, which is why
        /// Go_Click keeps the raw arrays and writes the results to separate ones.
        /// </summary>
        public static double ygaizheng(double x, double y, double K1, double K2, double P1, double P2, double x0, double y0)//y方向的改正
        {
            double r1 = (x - x0) * (x - x0) + (y - y0) * (y - y0);
            double dy = (y - y0) * (K1 * r1 + K2 * r1 * r1) + P2 * (r1 + 2 * (y - y0) * (y - y0)) + 2 * P1 * (x - x0) * (y - y0);
            double tempX = y - dy;
            return tempX;
        }
        public static int Gethangshu(string path) /// <获得txt数据文件的总行数（要在txt数据文件的末尾加回车）>
        {
            StreamReader sr0 = new StreamReader(path);
            // The reader is closed only on the normal path; an exception while reading leaves it
            // open until it is collected.
            string tempstr0 = sr0.ReadLine();
            int i = 0;
            do
            {
                tempstr0 = sr0.ReadLine();
                i++;
            } while (tempstr0 != null);
            sr0.Close();
            return i;
        }
        /// <summary>
        /// Returns every line except the first, in order, as an array of length count − 1. Callers
        /// treat the first line as a header. If the file has only that header, the array has length
        /// 0 and the first store throws IndexOutOfRangeException.
        /// </summary>
        public static string[] ReadFile(string path) //<读取txt文件内容>
        {
            // For a file of 10 lines, Gethangshu returns 10, so the array holds 9 lines.
            int hangshu = Gethangshu(path) - 1;//获得txt共有多少行
            string[] tempstrarr = new string[hangshu];//申请放txt内容的数组
            StreamReader sr = new StreamReader(path);
            string tempstr = sr.ReadLine();
            // The line read just before this one is discarded; this read is the first data line.
            tempstr = sr.ReadLine();//读第一行为多余项
            int i = 0;
            // The do-while stores before it tests, so the loop relies on there being at least one
            // data line.
            do
            {
                tempstrarr[i] = tempstr;
                tempstr = sr.ReadLine();
                i++;
            } while (tempstr != null);
            sr.Close();
            return tempstrarr;
        }
        /// <summary>
        /// Writes six 6×1 orientation columns (rows 0–2 position, rows 3–5 angles) to a text file:
        /// a title, a units line, then one line per photo with five decimals. An existing file at
        /// the path is overwritten.
        /// </summary>
        public static void Save_wfwys(string pathSave3, double[,] wys1, double[,] wys2, double[,] wys3, double[,] wys4, double[,] wys5, double[,] wys6)//输出六张相片外方位元素
        {
            StreamWriter sw3 = new StreamWriter(pathSave3);
            sw3.WriteLine("六张相片外方位元素计算结果：");
            sw3.WriteLine("单位：mm       单位：mm      单位：mm      单位：弧度      单位：弧度      单位：弧度");
            sw3.WriteLine("Xs={0:f5}, Ys={1:f5}, Zs={2:f5}, Phi={3:f5}, Omega={4:f5}, Kappa={5:f5}", wys1[0, 0], wys1[1, 0], wys1[2, 0], wys1[3, 0], wys1[4, 0], wys1[5, 0]);
            sw3.WriteLine("Xs={0:f5}, Ys={1:f5}, Zs={2:f5}, Phi={3:f5}, Omega={4:f5}, Kappa={5:f5}", wys2[0, 0], wys2[1, 0], wys2[2, 0], wys2[3, 0], wys2[4, 0], wys2[5, 0]);
            sw3.WriteLine("Xs={0:f5}, Ys={1:f5}, Zs={2:f5}, Phi={3:f5}, Omega={4:f5}, Kappa={5:f5}", wys3[0, 0], wys3[1, 0], wys3[2, 0], wys3[3, 0], wys3[4, 0], wys3[5, 0]);
            sw3.WriteLine("Xs={0:f5}, Ys={1:f5}, Zs={2:f5}, Phi={3:f5}, Omega={4:f5}, Kappa={5:f5}", wys4[0, 0], wys4[1, 0], wys4[2, 0], wys4[3, 0], wys4[4, 0], wys4[5, 0]);
            sw3.WriteLine("Xs={0:f5}, Ys={1:f5}, Zs={2:f5}, Phi={3:f5}, Omega={4:f5}, Kappa={5:f5}", wys5[0, 0], wys5[1, 0], wys5[2, 0], wys5[3, 0], wys5[4, 0], wys5[5, 0]);
            sw3.WriteLine("Xs={0:f5}, Ys={1:f5}, Zs={2:f5}, Phi={3:f5}, Omega={4:f5}, Kappa={5:f5}", wys6[0, 0], wys6[1, 0], wys6[2, 0], wys6[3, 0], wys6[4, 0], wys6[5, 0]);
            sw3.Close();
        }
        /// <summary>
        /// Runs the whole computation on the button click. It reads six image files and one
        /// object-coordinate file from data\SYCL, corrects the image coordinates, splits off the
        /// eight named control points, and solves each photo's orientation. If "yes" is checked it
        /// saves those and stops; otherwise it runs five joint adjustment steps over orientations
        /// and tie points and writes orientations, tie-point coordinates and precisions. All work
        /// happens inside this handler, so the form stays busy until it returns.
        /// </summary>
        private void Go_Click(object sender, EventArgs e)
        {
            progressBar1.Value = 0;
            // The maximum matches the number of +10 steps on each path: three before the early
            // return (30), seven on the full path (70).
            progressBar1.Maximum = yes.Checked == true ? 30 : 70;
                // The same camera constants are repeated in the static helpers. Here they feed the
                // distortion correction and the starting height Zs0.
                double f = 4547.93519;
            double x0 = 47.48571;
            double y0 = 12.02756;
            double K1 = -5.00793e-9;
            double K2 = 1.83462e-16;
            double P1 = -2.24419e-8;
            double P2 = 1.7682e-8;
            // All seven files must list the points in the same order. Point i is read from the
            // same line index in every file, and only the first file supplies the names.
            string[] lines1 = ReadFile("data\\SYCL\\001.txt");
            string[] lines2 = ReadFile("data\\SYCL\\002.txt");
            string[] lines3 = ReadFile("data\\SYCL\\003.txt");
            string[] lines4 = ReadFile("data\\SYCL\\004.txt");
            string[] lines5 = ReadFile("data\\SYCL\\005.txt");
            string[] lines6 = ReadFile("data\\SYCL\\006.txt");
            string[] lines7 = ReadFile("data\\SYCL\\物点坐标.TXT");
            // n comes from the first image file. Later code assumes exactly 124 tie points plus
            // the 8 control points, so n has to be 132 for the matrix sizes to line up.
            int n = lines1.Length;
            string[] names = new string[n];//点名数组
            double[] x1 = new double[n];
            double[] y1 = new double[n];
            double[] x2 = new double[n];
            double[] y2 = new double[n];
            double[] x3 = new double[n];
            double[] y3 = new double[n];
            double[] x4 = new double[n];
            double[] y4 = new double[n];
            double[] x5 = new double[n];
            double[] y5 = new double[n];
            double[] x6 = new double[n];
            double[] y6 = new double[n];
            double[] x11 = new double[n];//矫正过后的像点坐标
            double[] y11 = new double[n];
            double[] x22 = new double[n];
            double[] y22 = new double[n];
            double[] x33 = new double[n];
            double[] y33 = new double[n];
            double[] x44 = new double[n];
            double[] y44 = new double[n];
            double[] x55 = new double[n];
            double[] y55 = new double[n];
            double[] x66 = new double[n];
            double[] y66 = new double[n];
            // x77, y77 and z77 hold the object coordinates from the object-coordinate file, in the
            // same point order.
            double[] x77 = new double[n];
            double[] y77 = new double[n];
            double[] z77 = new double[n];
            int i = 0;
            for (; i < n; i++)
            {
                string s1 = lines1[i];
                // Image lines are split on single spaces: token 0 is the name, 1 is x, 2 is y. Two
                // spaces in a row produce an empty token and shift the fields.
                string[] str1 = s1.Split(' ');
                names[i] = str1[0];
                x1[i] = double.Parse(str1[1]);
                y1[i] = double.Parse(str1[2]);
                string s2 = lines2[i];
                string[] str2 = s2.Split(' ');
                x2[i] = double.Parse(str2[1]);
                y2[i] = double.Parse(str2[2]);
                string s3 = lines3[i];
                string[] str3 = s3.Split(' ');
                x3[i] = double.Parse(str3[1]);
                y3[i] = double.Parse(str3[2]);
                string s4 = lines4[i];
                string[] str4 = s4.Split(' ');
                x4[i] = double.Parse(str4[1]);
                y4[i] = double.Parse(str4[2]);
                string s5 = lines5[i];
                string[] str5 = s5.Split(' ');
                x5[i] = double.Parse(str5[1]);
                y5[i] = double.Parse(str5[2]);
                string s6 = lines6[i];
                string[] str6 = s6.Split(' ');
                x6[i] = double.Parse(str6[1]);
                y6[i] = double.Parse(str6[2]);
                string s7 = lines7[i];
                string[] str7 = s7.Split(' ');
                // The object file's values are taken from tokens 3, 6 and 9, so that layout,
                // including any empty tokens from repeated spaces, is part of the expected format.
                x77[i] = double.Parse(str7[3]);
                y77[i] = double.Parse(str7[6]);
                z77[i] = double.Parse(str7[9]);
            }
            
                i = 0;
            for (; i < n; i++)
            {
                // Shifts x by 2672 and flips y about 2004. A raw y of 100 becomes 1904, and a raw
                // y of 2004 becomes 0.
                x1[i] = x1[i] - 2672;
                x2[i] = x2[i] - 2672;
                x3[i] = x3[i] - 2672;
                x4[i] = x4[i] - 2672;
                x5[i] = x5[i] - 2672;
                x6[i] = x6[i] - 2672;
                y1[i] = -1 * y1[i] + 2004;
                y2[i] = -1 * y2[i] + 2004;
                y3[i] = -1 * y3[i] + 2004;
                y4[i] = -1 * y4[i] + 2004;
                y5[i] = -1 * y5[i] + 2004;
                y6[i] = -1 * y6[i] + 2004;
                // Distortion is removed after the shift, because xgaizheng and ygaizheng measure
                // offsets from x0 and y0 in the shifted frame.
                x11[i] = xgaizheng(x1[i], y1[i], K1, K2, P1, P2, x0, y0);
                y11[i] = ygaizheng(x1[i], y1[i], K1, K2, P1, P2, x0, y0);
                x22[i] = xgaizheng(x2[i], y2[i], K1, K2, P1, P2, x0, y0);
                y22[i] = ygaizheng(x2[i], y2[i], K1, K2, P1, P2, x0, y0);
                x33[i] = xgaizheng(x3[i], y3[i], K1, K2, P1, P2, x0, y0);
                y33[i] = ygaizheng(x3[i], y3[i], K1, K2, P1, P2, x0, y0);
                x44[i] = xgaizheng(x4[i], y4[i], K1, K2, P1, P2, x0, y0);
                y44[i] = ygaizheng(x4[i], y4[i], K1, K2, P1, P2, x0, y0);
                x55[i] = xgaizheng(x5[i], y5[i], K1, K2, P1, P2, x0, y0);
                y55[i] = ygaizheng(x5[i], y5[i], K1, K2, P1, P2, x0, y0);
                x66[i] = xgaizheng(x6[i], y6[i], K1, K2, P1, P2, x0, y0);
                y66[i] = ygaizheng(x6[i], y6[i], K1, K2, P1, P2, x0, y0);
            }
            progressBar1.Value += 10;
            double[] x11s = new double[8];
            double[] y11s = new double[8];
            double[] x22s = new double[8];
            double[] y22s = new double[8];
            double[] x33s = new double[8];
            double[] y33s = new double[8];
            double[] x44s = new double[8];
            double[] y44s = new double[8];
            double[] x55s = new double[8];
            double[] y55s = new double[8];
            double[] x66s = new double[8];
            double[] y66s = new double[8];
            double[] x77s = new double[8];
            double[] y77s = new double[8];
            double[] z77s = new double[8];
            // Slot k of the control arrays is tied to one fixed name below. If a name is absent,
            // its slot stays 0 or null; if a name appears twice, the later line wins.
            string[] controlNames = new string[8];
            //点名选择点名，并且赋值
            //4201
            // 4211
            // 2201
            // 2209
            // 4509
            // 4601
            // 2601
            // 2609
            i = 0;
            // One pass over all points copies each control point's corrected image coordinates
            // (six photos) and object coordinates into its fixed slot.
            for (; i < n; i++)
            {
                if (names[i] == "4201")
                {
                    controlNames[0] = names[i];
                    x11s[0] = x11[i];
                    y11s[0] = y11[i];
                    x22s[0] = x22[i];
                    y22s[0] = y22[i];
                    x33s[0] = x33[i];
                    y33s[0] = y33[i];
                    x44s[0] = x44[i];
                    y44s[0] = y44[i];
                    x55s[0] = x55[i];
                    y55s[0] = y55[i];
                    x66s[0] = x66[i];
                    y66s[0] = y66[i];
                    x77s[0] = x77[i];
                    y77s[0] = y77[i];
                    z77s[0] = z77[i];
                }
                if (names[i] == "4211")
                {
                    controlNames[1] = names[i];
                    x11s[1] = x11[i];
                    y11s[1] = y11[i];
                    x22s[1] = x22[i];
                    y22s[1] = y22[i];
                    x33s[1] = x33[i];
                    y33s[1] = y33[i];
                    x44s[1] = x44[i];
                    y44s[1] = y44[i];
                    x55s[1] = x55[i];
                    y55s[1] = y55[i];
                    x66s[1] = x66[i];
                    y66s[1] = y66[i];
                    x77s[1] = x77[i];
                    y77s[1] = y77[i];
                    z77s[1] = z77[i];
                }
                if (names[i] == "2201")
                {
                    controlNames[2] = names[i];
                    x11s[2] = x11[i];
                    y11s[2] = y11[i];
                    x22s[2] = x22[i];
                    y22s[2] = y22[i];
                    x33s[2] = x33[i];
                    y33s[2] = y33[i];
                    x44s[2] = x44[i];
                    y44s[2] = y44[i];
                    x55s[2] = x55[i];
                    y55s[2] = y55[i];
                    x66s[2] = x66[i];
                    y66s[2] = y66[i];
                    x77s[2] = x77[i];
                    y77s[2] = y77[i];
                    z77s[2] = z77[i];
                }
                if (names[i] == "2209")
                {
                    controlNames[3] = names[i];
                    x11s[3] = x11[i];
                    y11s[3] = y11[i];
                    x22s[3] = x22[i];
                    y22s[3] = y22[i];
                    x33s[3] = x33[i];
                    y33s[3] = y33[i];
                    x44s[3] = x44[i];
                    y44s[3] = y44[i];
                    x55s[3] = x55[i];
                    y55s[3] = y55[i];
                    x66s[3] = x66[i];
                    y66s[3] = y66[i];
                    x77s[3] = x77[i];
                    y77s[3] = y77[i];
                    z77s[3] = z77[i];
                }
                if (names[i] == "4509")
                {
                    controlNames[4] = names[i];
                    x11s[4] = x11[i];
                    y11s[4] = y11[i];
                    x22s[4] = x22[i];
                    y22s[4] = y22[i];
                    x33s[4] = x33[i];
                    y33s[4] = y33[i];
                    x44s[4] = x44[i];
                    y44s[4] = y44[i];
                    x55s[4] = x55[i];
                    y55s[4] = y55[i];
                    x66s[4] = x66[i];
                    y66s[4] = y66[i];
                    x77s[4] = x77[i];
                    y77s[4] = y77[i];
                    z77s[4] = z77[i];
                }
                if (names[i] == "4601")
                {
                    controlNames[5] = names[i];
                    x11s[5] = x11[i];
                    y11s[5] = y11[i];
                    x22s[5] = x22[i];
                    y22s[5] = y22[i];
                    x33s[5] = x33[i];
                    y33s[5] = y33[i];
                    x44s[5] = x44[i];
                    y44s[5] = y44[i];
                    x55s[5] = x55[i];
                    y55s[5] = y55[i];
                    x66s[5] = x66[i];
                    y66s[5] = y66[i];
                    x77s[5] = x77[i];
                    y77s[5] = y77[i];
                    z77s[5] = z77[i];
                }
                if (names[i] == "2601")
                {
                    controlNames[6] = names[i];
                    x11s[6] = x11[i];
                    y11s[6] = y11[i];
                    x22s[6] = x22[i];
                    y22s[6] = y22[i];
                    x33s[6] = x33[i];
                    y33s[6] = y33[i];
                    x44s[6] = x44[i];
                    y44s[6] = y44[i];
                    x55s[6] = x55[i];
                    y55s[6] = y55[i];
                    x66s[6] = x66[i];
                    y66s[6] = y66[i];
                    x77s[6] = x77[i];
                    y77s[6] = y77[i];
                    z77s[6] = z77[i];
                }
                if (names[i] == "2609")
                {
                    controlNames[7] = names[i];
                    x11s[7] = x11[i];
                    y11s[7] = y11[i];
                    x22s[7] = x22[i];
                    y22s[7] = y22[i];
                    x33s[7] = x33[i];
                    y33s[7] = y33[i];
                    x44s[7] = x44[i];
                    y44s[7] = y44[i];
                    x55s[7] = x55[i];
                    y55s[7] = y55[i];
                    x66s[7] = x66[i];
                    y66s[7] = y66[i];
                    x77s[7] = x77[i];
                    y77s[7] = y77[i];
                    z77s[7] = z77[i];
                }
            }
            progressBar1.Value += 10;
            // The tie-point arrays keep every point whose name is not in controlNames, in the
            // original order. tieNames, built the same way, therefore stays aligned with X1, Y1,
            // Z1 and the output files.
            double[] x111 = x11.Where((v, k) => !controlNames.Contains(names[k])).ToArray();
            double[] y111 = y11.Where((v, k) => !controlNames.Contains(names[k])).ToArray();
            double[] x222 = x22.Where((v, k) => !controlNames.Contains(names[k])).ToArray();
            double[] y222 = y22.Where((v, k) => !controlNames.Contains(names[k])).ToArray();
            double[] x333 = x33.Where((v, k) => !controlNames.Contains(names[k])).ToArray();
            double[] y333 = y33.Where((v, k) => !controlNames.Contains(names[k])).ToArray();
            double[] x444 = x44.Where((v, k) => !controlNames.Contains(names[k])).ToArray();
            double[] y444 = y44.Where((v, k) => !controlNames.Contains(names[k])).ToArray();
            double[] x555 = x55.Where((v, k) => !controlNames.Contains(names[k])).ToArray();
            double[] y555 = y55.Where((v, k) => !controlNames.Contains(names[k])).ToArray();
            double[] x666 = x66.Where((v, k) => !controlNames.Contains(names[k])).ToArray();
            double[] y666 = y66.Where((v, k) => !controlNames.Contains(names[k])).ToArray();
            double[] X1 = x77.Where((v, k) => !controlNames.Contains(names[k])).ToArray();
            double[] Y1 = y77.Where((v, k) => !controlNames.Contains(names[k])).ToArray();
            double[] Z1 = z77.Where((v, k) => !controlNames.Contains(names[k])).ToArray();
            string[] tieNames = names.Where((v, k) => !controlNames.Contains(names[k])).ToArray();

            progressBar1.Value += 10;
            double Xs = 0;
            double Ys = 0;
            double Zs = 0;
            // The ratio of the object distance to the photo-1 image distance between control slots
            // 0 and 1. For example, 1000 units in object space over 500 in the image gives 2.
            double scale = Math.Sqrt((x77s[0] - x77s[1]) * (x77s[0] - x77s[1]) + (y77s[0] - y77s[1]) * (y77s[0] - y77s[1]) + (z77s[0] - z77s[1]) * (z77s[0] - z77s[1])) / Math.Sqrt((x11s[0] - x11s[1]) * (x11s[0] - x11s[1]) + (y11s[0] - y11s[1]) * (y11s[0] - y11s[1]));
            // Sums the eight control coordinates for their centroid.
            for (int k = 0; k < 8; k++)
            {
                Xs = Xs + x77s[k];
                Ys = Ys + y77s[k];
                Zs = Zs + z77s[k];
            }
            // Every tie point starts at the control-point centroid, replacing the object values
            // just filtered from the file. The loop is fixed at 124, so X1 must have at least that
            // many entries.
            for (int L = 0; L < 124; L++)
            {
                X1[L] = Xs / 8;
                Y1[L] = Ys / 8;
                Z1[L] = Zs / 8;
            }
            double Xs0, Ys0, Zs0;
            Xs0 = Xs / 8;
            Ys0 = Ys / 8;
            // The camera starts above the centroid at f times the ratio; with a ratio of 2, Zs0 is
            // the mean Z plus about 9095.87.
            Zs0 = Zs / 8 + f * scale;

            // All six photos start from the same position, and each is solved with only its own
            // eight control-point measurements.
            double[,] wys1 = Get_wfwys(x11s, y11s, x77s, y77s, z77s, Xs0, Ys0, Zs0);//求得Xs Ys Zs  phi等
            double[,] wys2 = Get_wfwys(x22s, y22s, x77s, y77s, z77s, Xs0, Ys0, Zs0);
            double[,] wys3 = Get_wfwys(x33s, y33s, x77s, y77s, z77s, Xs0, Ys0, Zs0);
            double[,] wys4 = Get_wfwys(x44s, y44s, x77s, y77s, z77s, Xs0, Ys0, Zs0);
            double[,] wys5 = Get_wfwys(x55s, y55s, x77s, y77s, z77s, Xs0, Ys0, Zs0);
            double[,] wys6 = Get_wfwys(x66s, y66s, x77s, y77s, z77s, Xs0, Ys0, Zs0);
            MessageBox.Show("外方位元素解算完成！");
            // On the "yes" path only the separate per-photo solutions are saved, and the progress
            // bar has reached its maximum of 30.
            if (yes.Checked == true)
            {
                Save_wfwys("data\\SYCL\\外方位元素.txt", wys1, wys2, wys3, wys4, wys5, wys6);
                return;
            }
            MessageBox.Show("下面的计算会耗时很长，请耐心等待！");

            progressBar1.Value += 10;

            // Each tie-point block uses the corrected tie measurements of all six photos and the
            // current tie coordinates and orientations.
            double[,] A1 =Get_AAAA1(x111, y111, x222, y222, x333, y333, x444, y444, x555, y555, x666, y666, X1, Y1, Z1, wys1, wys2, wys3, wys4, wys5, wys6);
            // Control-point blocks use the fixed control coordinates, so they constrain only the
            // orientations.
            double[,] A2 =Get_AAAA2(x11s, y11s, x22s, y22s, x33s, y33s, x44s, y44s, x55s, y55s, x66s, y66s, x77s, y77s, z77s, wys1, wys2, wys3, wys4, wys5, wys6);//给初值前8个点的
            double[,] B = Get_BBBB(x111, y111, x222, y222, x333, y333, x444, y444, x555, y555, x666, y666, X1, Y1, Z1, wys1, wys2, wys3, wys4, wys5, wys6);
            double[,] L1 = Get_LL1(x111, y111, x222, y222, x333, y333, x444, y444, x555, y555, x666, y666, X1, Y1, Z1, wys1, wys2, wys3, wys4, wys5, wys6);
            double[,] L2 = Get_LL2(x11s, y11s, x22s, y22s, x33s, y33s, x44s, y44s, x55s, y55s, x66s, y66s, x77s, y77s, z77s, wys1, wys2, wys3, wys4, wys5, wys6);
            // The first joint step starts from the separate per-photo orientations and the
            // centroid starting points.
            double[,] dX = Get_XX(A1, A2, B, L1, L2);//下满的XYZ就是反算得到的加密点坐标
            // dX rows 6k to 6k+5 correct photo k+1, in the same Xs, Ys, Zs, phi, omega, kappa
            // order as each wys column.
            for (int j = 0; j < 6; j++)//外方位元素初值
            {
                wys1[j, 0] = wys1[j, 0] + dX[j, 0];
                wys2[j, 0] = wys2[j, 0] + dX[j + 6, 0];
                wys3[j, 0] = wys3[j, 0] + dX[j + 12, 0];
                wys4[j, 0] = wys4[j, 0] + dX[j + 18, 0];
                wys5[j, 0] = wys5[j, 0] + dX[j + 24, 0];
                wys6[j, 0] = wys6[j, 0] + dX[j + 30, 0];
            }
            // dX row 36 + 3j starts the correction of tie point j, matching the column layout of
            // Get_XX.
            for (int j = 0; j < 124; j++) //加密点初值
            {
                X1[j] = X1[j] + dX[6 * 6 + j * 3 + 0, 0];
                Y1[j] = Y1[j] + dX[6 * 6 + j * 3 + 1, 0];
                Z1[j] = Z1[j] + dX[6 * 6 + j * 3 + 2, 0];
            }
            // Starting at 1 and stopping when the counter reaches 5 gives four more steps in the
            // loop, five solves in all. No convergence test is applied.
            int iteration = 1;
            progressBar1.Value += 10;
            // Every block is rebuilt from the values updated in the previous step before solving
            // again, because the coefficients and misclosures depend on the current estimates.
            while (true)
            {
                A1 = Get_AAAA1(x111, y111, x222, y222, x333, y333, x444, y444, x555, y555, x666, y666, X1, Y1, Z1, wys1, wys2, wys3, wys4, wys5, wys6);
                A2 = Get_AAAA2(x11s, y11s, x22s, y22s, x33s, y33s, x44s, y44s, x55s, y55s, x66s, y66s, x77s, y77s, z77s, wys1, wys2, wys3, wys4, wys5, wys6);//给初值前8个点的
                B = Get_BBBB(x111, y111, x222, y222, x333, y333, x444, y444, x555, y555, x666, y666, X1, Y1, Z1, wys1, wys2, wys3, wys4, wys5, wys6);
                L1 = Get_LL1(x111, y111, x222, y222, x333, y333, x444, y444, x555, y555, x666, y666, X1, Y1, Z1, wys1, wys2, wys3, wys4, wys5, wys6);
                L2 = Get_LL2(x11s, y11s, x22s, y22s, x33s, y33s, x44s, y44s, x55s, y55s, x66s, y66s, x77s, y77s, z77s, wys1, wys2, wys3, wys4, wys5, wys6);
                dX = Get_XX(A1, A2, B, L1, L2);//下满的XYZ就是反算得到的加密点坐标
                for (int j = 0; j < 6; j++)//外方位元素初值
                {
                    wys1[j, 0] = wys1[j, 0] + dX[j, 0];
                    wys2[j, 0] = wys2[j, 0] + dX[j + 6, 0];
                    wys3[j, 0] = wys3[j, 0] + dX[j + 12, 0];
                    wys4[j, 0] = wys4[j, 0] + dX[j + 18, 0];
                    wys5[j, 0] = wys5[j, 0] + dX[j + 24, 0];
                    wys6[j, 0] = wys6[j, 0] + dX[j + 30, 0];
                }
                for (int j = 0; j < 124; j++) //加密点初值
                {
                    X1[j] = X1[j] + dX[6 * 6 + j * 3 + 0, 0];
                    Y1[j] = Y1[j] + dX[6 * 6 + j * 3 + 1, 0];
                    Z1[j] = Z1[j] + dX[6 * 6 + j * 3 + 2, 0];
                }
                iteration += 1;
                if (iteration == 5) break;
            }
            // Qxx and V use the blocks built in the last loop step, that is, before its
            // corrections were applied.
            double[,] Qxx = Get_Qxx(A1, A2, B);
            double[,] V = Get_V(L1, L2);
            double[,] VTV = GSFPC.Matrix.MultiplyMatrix(GSFPC.Matrix.Transpose(V), V);
            // The unit-weight error is sqrt(VᵀV / r), with redundancy r = 1584 equations − 408
            // unknowns = 1176.
            double mm = Math.Sqrt(VTV[0, 0] / (124 * 12 + 8 * 12 - (36 + 124 * 3)));
            double[] XSmx = new double[124];
            double[] YSmx = new double[124];
            double[] ZSmx = new double[124];
            double[] PQmx = new double[124];
            //四个角6精度和7的预测精度都没算
            for (int j = 0; j < 124; j++)
            {
                // The standard deviation of each tie coordinate is the unit-weight error times the
                // square root of its diagonal element in Qxx, at the same 36 + 3j offset used for
                // dX.
                XSmx[j] = mm * Math.Sqrt(Qxx[6 * 6 + j * 3 + 0, 6 * 6 + j * 3 + 0]);
                YSmx[j] = mm * Math.Sqrt(Qxx[6 * 6 + j * 3 + 1, 6 * 6 + j * 3 + 1]);
                ZSmx[j] = mm * Math.Sqrt(Qxx[6 * 6 + j * 3 + 2, 6 * 6 + j * 3 + 2]);
                // The point error combines the three coordinate errors: for 0.3, 0.4 and 0 the
                // result is 0.5.
                PQmx[j] = Math.Sqrt(XSmx[j] * XSmx[j] + YSmx[j] * YSmx[j] + ZSmx[j] * ZSmx[j]);
            }
            progressBar1.Value += 10;
            string pathSave3 = "data\\SYCL\\平差后外方位元素.txt";
            string pathSave4 = "data\\SYCL\\平差后加密点坐标.txt";
            string pathSave5 = "data\\SYCL\\理论精度.txt";
            // The adjusted orientations use the same format as the "yes" path, but go to a
            // different file.
            Save_wfwys(pathSave3, wys1, wys2, wys3, wys4, wys5, wys6);
            //输出加密点
            StreamWriter sw4 = new StreamWriter(pathSave4);
            sw4.WriteLine("加密点坐标计算结果（单位mm）：");
            for (int j = 0; j < 124; j++)
            {
                // Writes one line per tie point: its name and adjusted X, Y, Z with three
                // decimals, in filtered order.
                sw4.WriteLine("{0}   {1:f3}   {2:f3}   {3:f3}", tieNames[j], X1[j], Y1[j], Z1[j]);
            }
            sw4.Close();
            StreamWriter sw5 = new StreamWriter(pathSave5);
            sw5.WriteLine("加密点坐标计算结果（单位mm）：");
            for (int j = 0; j < 124; j++)
            {
                // Writes one line per tie point with its combined point error.
                sw5.WriteLine("{0}    {1:f3}", tieNames[j], PQmx[j]);
            }
            sw5.Close();
            // This brings the progress bar to 70, the maximum set for this path.
            progressBar1.Value += 10;
            MessageBox.Show("全部结果计算完成！");
        }
    }
}

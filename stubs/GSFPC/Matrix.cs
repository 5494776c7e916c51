// Stand-in for the outside GSFPC matrix helper on double[,]: only the members the program calls.
// The arithmetic hands on to MathNet.Numerics.
using MathNet.Numerics.LinearAlgebra;

namespace GSFPC
{
    public static class Matrix
    {
        private static Matrix<double> M(double[,] a) { return Matrix<double>.Build.DenseOfArray(a); }

        public static double[,] MultiplyMatrix(double[,] a, double[,] b) { return (M(a) * M(b)).ToArray(); }
        public static double[,] Transpose(double[,] a) { return M(a).Transpose().ToArray(); }
        public static double[,] QIUNI(double[,] a) { return M(a).Inverse().ToArray(); }
        public static double[,] SubMatrix(double[,] a, double[,] b) { return (M(a) - M(b)).ToArray(); }
    }
}

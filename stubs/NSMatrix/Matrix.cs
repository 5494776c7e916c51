// Stand-in for the outside NSMatrix matrix library: only the members the program calls.
// The arithmetic hands on to MathNet.Numerics.
using System;
using MathNet.Numerics.LinearAlgebra;

namespace NSMatrix
{
    public class Matrix
    {
        private Matrix<double> m;
        public double Eps = 0;

        public Matrix(int rows, int cols) { m = Matrix<double>.Build.Dense(rows, cols); }
        public Matrix(double[,] values) { m = Matrix<double>.Build.DenseOfArray(values); }
        public Matrix(int rows, int cols, double[] values)
        {
            m = Matrix<double>.Build.Dense(rows, cols);
            for (int i = 0; i < rows; i++)
                for (int j = 0; j < cols; j++)
                    m[i, j] = values[i * cols + j];
        }
        private Matrix(Matrix<double> values) { m = values; }

        public double this[int i, int j]
        {
            get { return m[i, j]; }
            set { m[i, j] = value; }
        }
        public int Rows { get { return m.RowCount; } }

        public Matrix Transpose() { return new Matrix(m.Transpose()); }
        public void InvertGaussJordan() { m = m.Inverse(); }

        public static Matrix operator *(Matrix a, Matrix b) { return new Matrix(a.m * b.m); }
        public static Matrix operator -(Matrix a, Matrix b) { return new Matrix(a.m - b.m); }

        public override bool Equals(object obj)
        {
            Matrix other = obj as Matrix;
            if (other == null || other.m.RowCount != m.RowCount || other.m.ColumnCount != m.ColumnCount)
                return false;
            for (int i = 0; i < m.RowCount; i++)
                for (int j = 0; j < m.ColumnCount; j++)
                    if (Math.Abs(m[i, j] - other.m[i, j]) > Eps) return false;
            return true;
        }
        public override int GetHashCode() { return m.RowCount * 31 + m.ColumnCount; }
    }
}

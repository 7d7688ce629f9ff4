namespace Garvirel
{
	using System;

	/// <summary>
	/// A real matrix held as a jagged array of rows, with the inverse that SharpArrays'
	/// MatrixInverse and MatrixDivide use.
	/// </summary>
	public class GeneralMatrix
	{
		double[][] rows;

		public GeneralMatrix(int m, int n)
		{
			rows = new double[m][];
			for (int i = 0; i < m; i++) rows[i] = new double[n];
		}

		/// <summary>The rows themselves, not a copy.</summary>
		public double[][] Array { get { return rows; } }

		/// <summary>
		/// The inverse of a square matrix (Gauss-Jordan with partial pivoting); for more rows than
		/// columns the least-squares inverse (A'A)^-1 A'. A singular or wide matrix throws.
		/// </summary>
		public GeneralMatrix Inverse()
		{
			int m = rows.Length, n = m == 0 ? 0 : rows[0].Length;
			if (m < n) throw new ArgumentException("Matrix is rank deficient.");
			// a = A'A (n x n) next to b = A' (n x m); reducing a to the identity turns b into the inverse.
			double[][] a = new double[n][], b = new double[n][];
			for (int i = 0; i < n; i++) {
				a[i] = new double[n]; b[i] = new double[m];
				for (int k = 0; k < m; k++) b[i][k] = rows[k][i];
				for (int j = 0; j < n; j++) for (int k = 0; k < m; k++) a[i][j] += rows[k][i] * rows[k][j];
			}
			if (m == n) { // square: a = A and b = I, which keeps the result exact where A'A would not
				for (int i = 0; i < n; i++) { a[i] = (double[]) rows[i].Clone(); b[i] = new double[m]; b[i][i] = 1; }
			}
			for (int c = 0; c < n; c++) {
				int p = c;
				for (int r = c + 1; r < n; r++) if (Math.Abs(a[r][c]) > Math.Abs(a[p][c])) p = r;
				if (Math.Abs(a[p][c]) < 1e-13) throw new ArgumentException("Matrix is singular.");
				double[] t = a[c]; a[c] = a[p]; a[p] = t; t = b[c]; b[c] = b[p]; b[p] = t;
				double d = a[c][c];
				for (int j = 0; j < n; j++) a[c][j] /= d;
				for (int j = 0; j < m; j++) b[c][j] /= d;
				for (int r = 0; r < n; r++) {
					if (r == c || a[r][c] == 0) continue;
					double f = a[r][c];
					for (int j = 0; j < n; j++) a[r][j] -= f * a[c][j];
					for (int j = 0; j < m; j++) b[r][j] -= f * b[c][j];
				}
			}
			GeneralMatrix result = new GeneralMatrix(0, 0);
			result.rows = b;
			return result;
		}
	}
}

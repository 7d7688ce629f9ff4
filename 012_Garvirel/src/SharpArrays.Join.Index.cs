using System;

namespace Garvirel
{
	/// <summary>
	/// Implements Matlab(R)-like matrix operations in C#.
	/// </summary>
	public sealed partial class SharpArrays
	{
		#region Join

		/// <overloads>
		/// <summary>
		/// Combine matrices and vectors together, similar to Matlab (R) [a,b] notation.
		/// </summary>
		/// </overloads>
		/// <summary>
		/// Create a Matrix by joining together a and b over the first dimension.
		/// </summary>
		/// <remarks>Equivalent to Matlab's [a;b].</remarks>
		public static double[,] JoinFirst(double[,] a, int[,] b)
		{
			int a_rows, a_cols;
			GetMatBounds(a, out a_rows, out a_cols);
			int b_rows, b_cols;
			GetMatBounds(b, out b_rows, out b_cols);

			if (a_cols != b_cols)
				throw new Exception("The number of columns in a and b must match.");

			// Stacks a above b; b's int values widen to double, which is exact for every int.
			double[,] to = new double[a_rows + b_rows, a_cols];
			for (int y = 0; y < a_rows; y++)
			{
				for (int x = 0; x < a_cols; x++)
					to[y, x] = a[y, x];
			}

			// Rows of b start at offset a_rows: a 2x3 a and a 1x3 b fill rows 0-1 from a and row 2
			// from b.
			for (int y = 0; y < b_rows; y++)
			{
				for (int x = 0; x < b_cols; x++)
					to[y + a_rows, x] = b[y, x];
			}
			return to;
		}


		/// <summary>
		/// Join a and b to create a Vector.
		/// </summary>
		public static double[] Join(double a, double b)
		{
			double[] v = new double[2];
			v[0] = a;
			v[1] = b;

			return v;
		}

		/// <summary>
		/// Join a and b to create a Vector.
		/// </summary>
		public static double[] Join(double[] a, double b)
		{
			double[] v = new double[a.Length + 1];

			for (int n = 0; n < a.Length; n++)
				v[n] = a[n];
			v[v.Length - 1] = b;

			return v;
		}

		/// <summary>
		/// Joins a and b together to create a vector.
		/// </summary>
		public static double[] Join(double a, double[] b)
		{
			double[] v = new double[b.Length + 1];
			v[0] = a;

			for (int n = 0; n < b.Length; n++)
				v[n + 1] = b[n];

			return v;
		}

		/// <summary>
		/// Add a column filled with a to the left of a Matrix.
		/// </summary>
		public static double[,] Join(double a, double[,] b)
		{
			int b_rows, b_cols;
			GetMatBounds(b, out b_rows, out b_cols);
			// Growing the column count makes room for the new left column, which is why the copy
			// below shifts b right by one.
			b_cols++;

			double[,] to = new double[b_rows, b_cols];

			for (int y = 0; y < b_rows; y++)
				to[y, 0] = a;

			for (int y = 0; y < b_rows; y++)
			{
				// The copy starts at column 1 because column 0 already holds the prepended value.
				for (int x = 1; x < b_cols; x++)
					to[y, x] = b[y, x - 1];
			}

			return to;
		}

		/// <summary>
		/// Add a column vector to the left of a Matrix.
		/// </summary>
		public static double[,] Join(double[] a, double[,] b)
		{
			int b_rows, b_cols;
			GetMatBounds(b, out b_rows, out b_cols);
			if (a.Length != b_rows)
				throw new Exception("The length of a must match the number of rows in b.");
			// Column count grows only after the length check, so a mismatch throws before anything
			// is allocated.
			b_cols++;

			double[,] to = new double[b_rows, b_cols];

			for (int y = 0; y < b_rows; y++)
				to[y, 0] = a[y];

			for (int y = 0; y < b_rows; y++)
			{
				for (int x = 1; x < b_cols; x++)
					to[y, x] = b[y, x - 1];
			}
			return to;
		}

		/// <summary>
		/// Add a column filled with b to the right of a Matrix.
		/// </summary>
		public static double[,] Join(double[,] a, double b)
		{
			int a_rows, a_cols;
			GetMatBounds(a, out a_rows, out a_cols);

			double[,] to = new double[a_rows, a_cols + 1];

			for (int y = 0; y < a_rows; y++)
			{
				for (int x = 0; x < a_cols; x++)
					to[y, x] = a[y, x];
			}

			// a_cols is the index one past a's last column, the slot added by the + 1 above.
			for (int y = 0; y < a_rows; y++)
				to[y, a_cols] = b;

			return to;
		}

		/// <summary>
		/// Add a column vector to the right of a Matrix.
		/// </summary>
		public static double[,] Join(double[,] a, double[] b)
		{
			int a_rows, a_cols;
			GetMatBounds(a, out a_rows, out a_cols);
			if (b.Length != a_rows)
				throw new Exception("The length of b must match the number of rows in a.");

			double[,] to = new double[a_rows, a_cols + 1];

			for (int y = 0; y < a_rows; y++)
			{
				for (int x = 0; x < a_cols; x++)
					to[y, x] = a[y, x];
			}

			for (int y = 0; y < a_rows; y++)
				to[y, a_cols] = b[y];

			return to;
		}

		/// <summary>
		/// Combine two vectors into a single vector.
		/// </summary>
		public static double[] Join(double[] a, double[] b)
		{
			double[] v = new double[a.Length + b.Length];

			for (int n = 0; n < a.Length; n++)
				v[n] = a[n];

			int a_len = a.Length;
			for (int n = 0; n < b.Length; n++)
				v[n + a_len] = b[n];

			return v;
		}

		/// <summary>
		/// Combine two jagged arrays into a single jagged array.
		/// </summary>
		public static double[][] Join(double[][] a, double[][] b)
		{
			// Only the row references are copied, not the inner arrays, so the result shares rows
			// with a and b and changes to one show through the other.
			double[][] to = new double[a.Length + b.Length][];

			for (int n = 0; n < a.Length; n++)
				to[n] = a[n];

			int a_len = a.Length;
			for (int n = 0; n < b.Length; n++)
				to[n + a_len] = b[n];

			return to;
		}

		/// <summary>
		/// Add matrix b to the right of matrix a.
		/// </summary>
		public static double[,] Join(double[,] a, double[,] b)
		{
			int a_rows, a_cols;
			GetMatBounds(a, out a_rows, out a_cols);
			int b_rows, b_cols;
			GetMatBounds(b, out b_rows, out b_cols);

			// Side by side needs equal row counts; a 2x3 with a 2x1 gives 2x4, with b's columns
			// starting at index a_cols.
			if (a_rows != b_rows)
				throw new Exception("The number of rows in a and b must match.");

			// Either input may have zero columns, in which case the result is a copy of the other.
			double[,] to = new double[a_rows, a_cols + b_cols];

			for (int y = 0; y < a_rows; y++)
			{
				for (int x = 0; x < a_cols; x++)
					to[y, x] = a[y, x];
			}

			for (int y = 0; y < b_rows; y++)
			{
				for (int x = 0; x < b_cols; x++)
					to[y, a_cols + x] = b[y, x];
			}

			return to;
		}

		// double
		/// <summary>
		/// Create a vector by joining two scalars together on the first dimension(e.g. appending b to a).
		/// </summary>
		/// <remarks>Equivilent to Matlab's [a,b] operator.</remarks>
		public static double[] JoinFirst(double a, double b)
		{
			// For a pair of scalars, side by side and one above the other give the same vector, so
			// this defers to Join.
			return Join(a, b);
		}

		/// <summary>
		/// Create a vector by joining a scalar and a vector together on the first dimension(e.g. appending b to a).
		/// </summary>
		/// <remarks>Equivilent to Matlab's [a,b] operator.</remarks>
		public static double[] JoinFirst(double a, double[] b)
		{
			return Join(a, b);
		}

		/// <summary>
		/// Insert a row filled with a at the start of a matrix.
		/// </summary>
		/// <remarks>Equivalent to Matlab's [a;b] where a is a scalar and b is a matrix</remarks>
		public static double[,] JoinFirst(double a, double[,] b)
		{
			int b_rows, b_cols;
			GetMatBounds(b, out b_rows, out b_cols);
			// Row count grows to hold the new top row; b's rows then shift down by one in the
			// copy.
			b_rows++;

			double[,] to = new double[b_rows, b_cols];
			for (int x = 0; x < b_cols; x++)
				to[0, x] = a;

			// Starts at row 1 because row 0 holds the scalar row; b[y - 1] lines b's first row up
			// with the result's second.
			for (int y = 1; y < b_rows; y++)
			{
				for (int x = 0; x < b_cols; x++)
					to[y, x] = b[y - 1, x];
			}

			return to;
		}


		// double[]
		/// <summary>
		/// Create a vector by joining a vector and a scalar together on the first dimension(e.g. appending b to a).
		/// </summary>
		/// <remarks>Equivilent to Matlab's [a;b] operator.</remarks>
		public static double[] JoinFirst(double[] a, double b)
		{
			return Join(a, b);
		}

		/// <summary>
		/// Create a vector by joining two vectors together on the first dimension(e.g. appending b to a).
		/// </summary>
		public static double[] JoinFirst(double[] a, double[] b)
		{
			return Join(a, b);
		}


		/// <summary>
		/// Insert a vector at the start of a matrix.
		/// </summary>
		/// <remarks>A must be the same length as the number of columns of b otherwise an exeption wiil be thrown.
		/// Equivalent to Matlab's [a;b] where a is a vector and b is a matrix</remarks>
		public static double[,] JoinFirst(double[] a, double[,] b)
		{
			int b_rows, b_cols;
			GetMatBounds(b, out b_rows, out b_cols);
			// The check runs before the row count grows, so a mismatch throws before allocation.
			if (a.Length != b_cols)
				throw new Exception("The length of a must match the number of columns in b.");

			b_rows++;

			double[,] to = new double[b_rows, b_cols];

			for (int x = 0; x < b_cols; x++)
				to[0, x] = a[x];

			for (int y = 1; y < b_rows; y++)
			{
				for (int x = 0; x < b_cols; x++)
					to[y, x] = b[y - 1, x];
			}

			return to;
		}

		/// <summary>
		/// Append a row filled with b to the end of a matrix.
		/// </summary>
		/// <remarks>Equivalent to Matlab's [a;b] where a is a matrix and b is a scalar</remarks>
		public static double[,] JoinFirst(double[,] a, double b)
		{
			int a_rows, a_cols;
			GetMatBounds(a, out a_rows, out a_cols);

			// The extra row at index a_rows is filled last with b.
			double[,] to = new double[a_rows + 1, a_cols];
			for (int y = 0; y < a_rows; y++)
			{
				for (int x = 0; x < a_cols; x++)
					to[y, x] = a[y, x];
			}

			for (int x = 0; x < a_cols; x++)
				to[a_rows, x] = b;

			return to;
		}

		/// <summary>
		/// Append a vector to the end of a matrix.
		/// </summary>
		/// <remarks>B must be the same length as the number of columns of a otherwise an exeption wiil be thrown.
		/// Equivalent to Matlab's [a;b] where a is a matrix and b is a vector</remarks>
		public static double[,] JoinFirst(double[,] a, double[] b)
		{
			int a_rows, a_cols;
			GetMatBounds(a, out a_rows, out a_cols);
			if (b.Length != a_cols)
				throw new Exception("The length of b must match the number of columns in a.");

			double[,] to = new double[a_rows + 1, a_cols];
			for (int y = 0; y < a_rows; y++)
			{
				for (int x = 0; x < a_cols; x++)
					to[y, x] = a[y, x];
			}

			for (int x = 0; x < a_cols; x++)
				to[a_rows, x] = b[x];

			return to;
		}

		/// <summary>
		/// Join one matrix on top of another.
		/// </summary>
		/// <remarks>A and B must have an equal number of columns otherwise an exception will be thrown.
		/// Equivalent to Matlab's [a;b] where a and b are matrices.</remarks>
		public static double[,] JoinFirst(double[,] a, double[,] b)
		{
			int a_rows, a_cols;
			GetMatBounds(a, out a_rows, out a_cols);
			int b_rows, b_cols;
			GetMatBounds(b, out b_rows, out b_cols);

			// Stacking needs equal column counts; a 2x3 over a 3x3 gives 5x3, with b's rows
			// starting at a_rows.
			if (a_cols != b_cols)
				throw new Exception("The number of columns in a and b must match.");

			double[,] to = new double[a_rows + b_rows, a_cols];
			for (int y = 0; y < a_rows; y++)
			{
				for (int x = 0; x < a_cols; x++)
					to[y, x] = a[y, x];
			}

			for (int y = 0; y < b_rows; y++)
			{
				for (int x = 0; x < b_cols; x++)
					to[y + a_rows, x] = b[y, x];
			}
			return to;
		}


		// char
		/// <summary>
		/// Add element b to the end of a vector a.
		/// </summary>
		public static char[] Join(char[] a, char b)
		{
			char[] v = new char[a.Length + 1];

			for (int n = 0; n < a.Length; n++)
				v[n] = a[n];
			v[v.Length - 1] = b;

			return v;
		}

		/// <summary>
		/// Add an element to the beginning of a vector.
		/// </summary>
		/// <remarks>Same as Matlab's [a b] operator.</remarks>
		public static char[] Join(char a, char[] b)
		{
			char[] v = new char[b.Length + 1];
			v[0] = a;

			for (int n = 0; n < b.Length; n++)
				v[n + 1] = b[n];

			return v;
		}

		/// <summary>
		/// Add a column filled with a to the left of a Matrix.
		/// </summary>
		public static char[,] Join(char a, char[,] b)
		{
			int b_rows, b_cols;
			GetMatBounds(b, out b_rows, out b_cols);
			b_cols++;

			char[,] to = new char[b_rows, b_cols];

			for (int y = 0; y < b_rows; y++)
				to[y, 0] = a;

			for (int y = 0; y < b_rows; y++)
			{
				for (int x = 1; x < b_cols; x++)
					to[y, x] = b[y, x - 1];
			}

			return to;
		}

		/// <summary>
		/// Add a column vector to the left of a Matrix.
		/// </summary>
		public static char[,] Join(char[] a, char[,] b)
		{
			int b_rows, b_cols;
			GetMatBounds(b, out b_rows, out b_cols);
			if (a.Length != b_rows)
				throw new Exception("The length of a must match the number of rows in b.");
			b_cols++;

			char[,] to = new char[b_rows, b_cols];

			for (int y = 0; y < b_rows; y++)
				to[y, 0] = a[y];

			for (int y = 0; y < b_rows; y++)
			{
				for (int x = 1; x < b_cols; x++)
					to[y, x] = b[y, x - 1];
			}
			return to;
		}

		/// <summary>
		/// Add a column filled with b to the right of a Matrix.
		/// </summary>
		public static char[,] Join(char[,] a, char b)
		{
			int a_rows, a_cols;
			GetMatBounds(a, out a_rows, out a_cols);

			char[,] to = new char[a_rows, a_cols + 1];

			for (int y = 0; y < a_rows; y++)
			{
				for (int x = 0; x < a_cols; x++)
					to[y, x] = a[y, x];
			}

			for (int y = 0; y < a_rows; y++)
				to[y, a_cols] = b;

			return to;
		}

		/// <summary>
		/// Add a column vector to the right of a Matrix.
		/// </summary>
		public static char[,] Join(char[,] a, char[] b)
		{
			int a_rows, a_cols;
			GetMatBounds(a, out a_rows, out a_cols);
			if (b.Length != a_rows)
				throw new Exception("The length of b must match the number of rows in a.");

			char[,] to = new char[a_rows, a_cols + 1];

			for (int y = 0; y < a_rows; y++)
			{
				for (int x = 0; x < a_cols; x++)
					to[y, x] = a[y, x];
			}

			for (int y = 0; y < a_rows; y++)
				to[y, a_cols] = b[y];

			return to;
		}

		/// <summary>
		/// Combine two vectors into a single vector.
		/// </summary>
		public static char[] Join(char[] a, char[] b)
		{
			char[] v = new char[a.Length + b.Length];

			for (int n = 0; n < a.Length; n++)
				v[n] = a[n];

			int a_len = a.Length;
			for (int n = 0; n < b.Length; n++)
				v[n + a_len] = b[n];

			return v;
		}

		/// <summary>
		/// Combine two jagged arrays into a single jagged array.
		/// </summary>
		public static char[][] Join(char[][] a, char[][] b)
		{
			// Only the row references are copied, not the inner arrays, so the result shares rows
			// with a and b and changes to one show through the other.
			char[][] to = new char[a.Length + b.Length][];

			for (int n = 0; n < a.Length; n++)
				to[n] = a[n];

			int a_len = a.Length;
			for (int n = 0; n < b.Length; n++)
				to[n + a_len] = b[n];

			return to;
		}

		/// <summary>
		/// Add matrix b to the right of matrix a.
		/// </summary>
		public static char[,] Join(char[,] a, char[,] b)
		{
			int a_rows, a_cols;
			GetMatBounds(a, out a_rows, out a_cols);
			int b_rows, b_cols;
			GetMatBounds(b, out b_rows, out b_cols);

			if (a_rows != b_rows)
				throw new Exception("The number of rows in a and b must match.");

			char[,] to = new char[a_rows, a_cols + b_cols];

			for (int y = 0; y < a_rows; y++)
			{
				for (int x = 0; x < a_cols; x++)
					to[y, x] = a[y, x];
			}

			for (int y = 0; y < b_rows; y++)
			{
				for (int x = 0; x < b_cols; x++)
					to[y, a_cols + x] = b[y, x];
			}

			return to;
		}


		// char
		/// <summary>
		/// Create a vector by joining a scalar and a vector together on the first dimension(e.g. appending b to a).
		/// </summary>
		/// <remarks>Equivilent to Matlab's [a;b] operator.</remarks>
		public static char[] JoinFirst(char a, char[] b)
		{
			return Join(a, b);
		}

		/// <summary>
		/// Insert a row filled with a at the start of a matrix.
		/// </summary>
		/// <remarks>Equivalent to Matlab's [a;b] where a is a scalar and b is a matrix</remarks>
		public static char[,] JoinFirst(char a, char[,] b)
		{
			int b_rows, b_cols;
			GetMatBounds(b, out b_rows, out b_cols);
			b_rows++;

			char[,] to = new char[b_rows, b_cols];
			for (int x = 0; x < b_cols; x++)
				to[0, x] = a;

			for (int y = 1; y < b_rows; y++)
			{
				for (int x = 0; x < b_cols; x++)
					to[y, x] = b[y - 1, x];
			}

			return to;
		}


		// char[]
		/// <summary>
		/// Create a vector by joining a vector and a scalar together on the first dimension(e.g. appending b to a).
		/// </summary>
		/// <remarks>Equivilent to Matlab's [a;b] operator.</remarks>
		public static char[] JoinFirst(char[] a, char b)
		{
			return Join(a, b);
		}

		/// <summary>
		/// Create a vector by joining two vectors together on the first dimension(e.g. appending b to a).
		/// </summary>
		public static char[] JoinFirst(char[] a, char[] b)
		{
			return Join(a, b);
		}


		/// <summary>
		/// Insert a vector at the start of a matrix.
		/// </summary>
		/// <remarks>A must be the same length as the number of columns of b otherwise an exeption wiil be thrown.
		/// Equivalent to Matlab's [a;b] where a is a vector and b is a matrix</remarks>
		public static char[,] JoinFirst(char[] a, char[,] b)
		{
			int b_rows, b_cols;
			GetMatBounds(b, out b_rows, out b_cols);
			if (a.Length != b_cols)
				throw new Exception("The length of a must match the number of columns in b.");

			b_rows++;

			char[,] to = new char[b_rows, b_cols];

			for (int x = 0; x < b_cols; x++)
				to[0, x] = a[x];

			for (int y = 1; y < b_rows; y++)
			{
				for (int x = 0; x < b_cols; x++)
					to[y, x] = b[y - 1, x];
			}

			return to;
		}

		/// <summary>
		/// Append a row filled with b to the end of a matrix.
		/// </summary>
		/// <remarks>Equivalent to Matlab's [a;b] where a is a matrix and b is a scalar</remarks>
		public static char[,] JoinFirst(char[,] a, char b)
		{
			int a_rows, a_cols;
			GetMatBounds(a, out a_rows, out a_cols);

			char[,] to = new char[a_rows + 1, a_cols];
			for (int y = 0; y < a_rows; y++)
			{
				for (int x = 0; x < a_cols; x++)
					to[y, x] = a[y, x];
			}

			for (int x = 0; x < a_cols; x++)
				to[a_rows, x] = b;

			return to;
		}

		/// <summary>
		/// Append a vector to the end of a matrix.
		/// </summary>
		/// <remarks>B must be the same length as the number of columns of a otherwise an exeption wiil be thrown.
		/// Equivalent to Matlab's [a;b] where a is a matrix and b is a vector</remarks>
		public static char[,] JoinFirst(char[,] a, char[] b)
		{
			int a_rows, a_cols;
			GetMatBounds(a, out a_rows, out a_cols);
			if (b.Length != a_cols)
				throw new Exception("The length of b must match the number of columns in a.");

			char[,] to = new char[a_rows + 1, a_cols];
			for (int y = 0; y < a_rows; y++)
			{
				for (int x = 0; x < a_cols; x++)
					to[y, x] = a[y, x];
			}

			for (int x = 0; x < a_cols; x++)
				to[a_rows, x] = b[x];

			return to;
		}

		/// <summary>
		/// Join one matrix on top of another.
		/// </summary>
		/// <remarks>A and B must have an equal number of columns otherwise an exception will be thrown.
		/// Equivalent to Matlab's [a;b] where a and b are matrices.</remarks>
		public static char[,] JoinFirst(char[,] a, char[,] b)
		{
			int a_rows, a_cols;
			GetMatBounds(a, out a_rows, out a_cols);
			int b_rows, b_cols;
			GetMatBounds(b, out b_rows, out b_cols);

			if (a_cols != b_cols)
				throw new Exception("The number of columns in a and b must match.");

			char[,] to = new char[a_rows + b_rows, a_cols];
			for (int y = 0; y < a_rows; y++)
			{
				for (int x = 0; x < a_cols; x++)
					to[y, x] = a[y, x];
			}

			for (int y = 0; y < b_rows; y++)
			{
				for (int x = 0; x < b_cols; x++)
					to[y + a_rows, x] = b[y, x];
			}
			return to;
		}


		// string
		/// <summary>
		/// Add element b to the end of a vector a.
		/// </summary>
		public static string[] Join(string[] a, string b)
		{
			string[] v = new string[a.Length + 1];

			for (int n = 0; n < a.Length; n++)
				v[n] = a[n];
			v[v.Length - 1] = b;

			return v;
		}

		/// <summary>
		/// Add an element to the beginning of a vector.
		/// </summary>
		/// <remarks>Same as Matlab's [a b] operator.</remarks>
		public static string[] Join(string a, string[] b)
		{
			string[] v = new string[b.Length + 1];
			v[0] = a;

			for (int n = 0; n < b.Length; n++)
				v[n + 1] = b[n];

			return v;
		}

		/// <summary>
		/// Add a column filled with a to the left of a Matrix.
		/// </summary>
		public static string[,] Join(string a, string[,] b)
		{
			int b_rows, b_cols;
			GetMatBounds(b, out b_rows, out b_cols);
			b_cols++;

			// String cells are references, so the same string a is placed in every row, not a
			// copy.
			string[,] to = new string[b_rows, b_cols];

			for (int y = 0; y < b_rows; y++)
				to[y, 0] = a;

			for (int y = 0; y < b_rows; y++)
			{
				for (int x = 1; x < b_cols; x++)
					to[y, x] = b[y, x - 1];
			}

			return to;
		}

		/// <summary>
		/// Add a column vector to the left of a Matrix.
		/// </summary>
		public static string[,] Join(string[] a, string[,] b)
		{
			int b_rows, b_cols;
			GetMatBounds(b, out b_rows, out b_cols);
			if (a.Length != b_rows)
				throw new Exception("The length of a must match the number of rows in b.");
			b_cols++;

			string[,] to = new string[b_rows, b_cols];

			for (int y = 0; y < b_rows; y++)
				to[y, 0] = a[y];

			for (int y = 0; y < b_rows; y++)
			{
				for (int x = 1; x < b_cols; x++)
					to[y, x] = b[y, x - 1];
			}
			return to;
		}

		/// <summary>
		/// Add a column filled with b to the right of a Matrix.
		/// </summary>
		public static string[,] Join(string[,] a, string b)
		{
			int a_rows, a_cols;
			GetMatBounds(a, out a_rows, out a_cols);

			// A fresh string matrix starts with null cells, all overwritten below.
			string[,] to = new string[a_rows, a_cols + 1];

			for (int y = 0; y < a_rows; y++)
			{
				for (int x = 0; x < a_cols; x++)
					to[y, x] = a[y, x];
			}

			for (int y = 0; y < a_rows; y++)
				to[y, a_cols] = b;

			return to;
		}

		/// <summary>
		/// Add a column vector to the right of a Matrix.
		/// </summary>
		public static string[,] Join(string[,] a, string[] b)
		{
			int a_rows, a_cols;
			GetMatBounds(a, out a_rows, out a_cols);
			if (b.Length != a_rows)
				throw new Exception("The length of b must match the number of rows in a.");

			string[,] to = new string[a_rows, a_cols + 1];

			for (int y = 0; y < a_rows; y++)
			{
				for (int x = 0; x < a_cols; x++)
					to[y, x] = a[y, x];
			}

			for (int y = 0; y < a_rows; y++)
				to[y, a_cols] = b[y];

			return to;
		}

		/// <summary>
		/// Combine two vectors into a single vector.
		/// </summary>
		public static string[] Join(string[] a, string[] b)
		{
			string[] v = new string[a.Length + b.Length];

			for (int n = 0; n < a.Length; n++)
				v[n] = a[n];

			int a_len = a.Length;
			for (int n = 0; n < b.Length; n++)
				v[n + a_len] = b[n];

			return v;
		}

		/// <summary>
		/// Combine two jagged arrays into a single jagged array.
		/// </summary>
		public static string[][] Join(string[][] a, string[][] b)
		{
			// Only the row references are copied, not the inner arrays, so the result shares rows
			// with a and b and changes to one show through the other.
			string[][] to = new string[a.Length + b.Length][];

			for (int n = 0; n < a.Length; n++)
				to[n] = a[n];

			int a_len = a.Length;
			for (int n = 0; n < b.Length; n++)
				to[n + a_len] = b[n];

			return to;
		}

		/// <summary>
		/// Add matrix b to the right of matrix a.
		/// </summary>
		public static string[,] Join(string[,] a, string[,] b)
		{
			int a_rows, a_cols;
			GetMatBounds(a, out a_rows, out a_cols);
			int b_rows, b_cols;
			GetMatBounds(b, out b_rows, out b_cols);

			if (a_rows != b_rows)
				throw new Exception("The number of rows in a and b must match.");

			string[,] to = new string[a_rows, a_cols + b_cols];

			for (int y = 0; y < a_rows; y++)
			{
				for (int x = 0; x < a_cols; x++)
					to[y, x] = a[y, x];
			}

			for (int y = 0; y < b_rows; y++)
			{
				for (int x = 0; x < b_cols; x++)
					to[y, a_cols + x] = b[y, x];
			}

			return to;
		}


		// string
		/// <summary>
		/// Create a vector by joining a scalar and a vector together on the first dimension(e.g. appending b to a).
		/// </summary>
		/// <remarks>Equivilent to Matlab's [a;b] operator.</remarks>
		public static string[] JoinFirst(string a, string[] b)
		{
			return Join(a, b);
		}

		/// <summary>
		/// Insert a row filled with a at the start of a matrix.
		/// </summary>
		/// <remarks>Equivalent to Matlab's [a;b] where a is a scalar and b is a matrix</remarks>
		public static string[,] JoinFirst(string a, string[,] b)
		{
			int b_rows, b_cols;
			GetMatBounds(b, out b_rows, out b_cols);
			b_rows++;

			string[,] to = new string[b_rows, b_cols];
			for (int x = 0; x < b_cols; x++)
				to[0, x] = a;

			for (int y = 1; y < b_rows; y++)
			{
				for (int x = 0; x < b_cols; x++)
					to[y, x] = b[y - 1, x];
			}

			return to;
		}


		// string[]
		/// <summary>
		/// Create a vector by joining a vector and a scalar together on the first dimension(e.g. appending b to a).
		/// </summary>
		/// <remarks>Equivilent to Matlab's [a;b] operator.</remarks>
		public static string[] JoinFirst(string[] a, string b)
		{
			return Join(a, b);
		}

		/// <summary>
		/// Create a vector by joining two vectors together on the first dimension(e.g. appending b to a).
		/// </summary>
		public static string[] JoinFirst(string[] a, string[] b)
		{
			return Join(a, b);
		}


		/// <summary>
		/// Insert a vector at the start of a matrix.
		/// </summary>
		/// <remarks>A must be the same length as the number of columns of b otherwise an exeption wiil be thrown.
		/// Equivalent to Matlab's [a;b] where a is a vector and b is a matrix</remarks>
		public static string[,] JoinFirst(string[] a, string[,] b)
		{
			int b_rows, b_cols;
			GetMatBounds(b, out b_rows, out b_cols);
			if (a.Length != b_cols)
				throw new Exception("The length of a must match the number of columns in b.");

			b_rows++;

			string[,] to = new string[b_rows, b_cols];

			for (int x = 0; x < b_cols; x++)
				to[0, x] = a[x];

			for (int y = 1; y < b_rows; y++)
			{
				for (int x = 0; x < b_cols; x++)
					to[y, x] = b[y - 1, x];
			}

			return to;
		}

		/// <summary>
		/// Append a row filled with b to the end of a matrix.
		/// </summary>
		/// <remarks>Equivalent to Matlab's [a;b] where a is a matrix and b is a scalar</remarks>
		public static string[,] JoinFirst(string[,] a, string b)
		{
			int a_rows, a_cols;
			GetMatBounds(a, out a_rows, out a_cols);

			string[,] to = new string[a_rows + 1, a_cols];
			for (int y = 0; y < a_rows; y++)
			{
				for (int x = 0; x < a_cols; x++)
					to[y, x] = a[y, x];
			}

			for (int x = 0; x < a_cols; x++)
				to[a_rows, x] = b;

			return to;
		}

		/// <summary>
		/// Append a vector to the end of a matrix.
		/// </summary>
		/// <remarks>B must be the same length as the number of columns of a otherwise an exeption wiil be thrown.
		/// Equivalent to Matlab's [a;b] where a is a matrix and b is a vector</remarks>
		public static string[,] JoinFirst(string[,] a, string[] b)
		{
			int a_rows, a_cols;
			GetMatBounds(a, out a_rows, out a_cols);
			if (b.Length != a_cols)
				throw new Exception("The length of b must match the number of columns in a.");

			string[,] to = new string[a_rows + 1, a_cols];
			for (int y = 0; y < a_rows; y++)
			{
				for (int x = 0; x < a_cols; x++)
					to[y, x] = a[y, x];
			}

			for (int x = 0; x < a_cols; x++)
				to[a_rows, x] = b[x];

			return to;
		}

		/// <summary>
		/// Join one matrix on top of another.
		/// </summary>
		/// <remarks>A and B must have an equal number of columns otherwise an exception will be thrown.
		/// Equivalent to Matlab's [a;b] where a and b are matrices.</remarks>
		public static string[,] JoinFirst(string[,] a, string[,] b)
		{
			int a_rows, a_cols;
			GetMatBounds(a, out a_rows, out a_cols);
			int b_rows, b_cols;
			GetMatBounds(b, out b_rows, out b_cols);

			if (a_cols != b_cols)
				throw new Exception("The number of columns in a and b must match.");

			string[,] to = new string[a_rows + b_rows, a_cols];
			for (int y = 0; y < a_rows; y++)
			{
				for (int x = 0; x < a_cols; x++)
					to[y, x] = a[y, x];
			}

			for (int y = 0; y < b_rows; y++)
			{
				for (int x = 0; x < b_cols; x++)
					to[y + a_rows, x] = b[y, x];
			}
			return to;
		}


		// bool
		/// <summary>
		/// Join a and b to create a Vector.
		/// </summary>
		public static bool[] Join(bool a, bool b)
		{
			bool[] v = new bool[2];
			v[0] = a;
			v[1] = b;

			return v;
		}

		/// <summary>
		/// Join a and b to create a Vector.
		/// </summary>
		public static bool[] Join(bool[] a, bool b)
		{
			bool[] v = new bool[a.Length + 1];

			for (int n = 0; n < a.Length; n++)
				v[n] = a[n];
			v[v.Length - 1] = b;

			return v;
		}

		/// <summary>
		/// Joins a and b together to create a vector.
		/// </summary>
		public static bool[] Join(bool a, bool[] b)
		{
			bool[] v = new bool[b.Length + 1];
			v[0] = a;

			for (int n = 0; n < b.Length; n++)
				v[n + 1] = b[n];

			return v;
		}

		/// <summary>
		/// Add a column filled with a to the left of a Matrix.
		/// </summary>
		public static bool[,] Join(bool a, bool[,] b)
		{
			int b_rows, b_cols;
			GetMatBounds(b, out b_rows, out b_cols);
			b_cols++;

			// Row and column counts come from b before the extra column is added.
			bool[,] to = new bool[b_rows, b_cols];

			for (int y = 0; y < b_rows; y++)
				to[y, 0] = a;

			for (int y = 0; y < b_rows; y++)
			{
				for (int x = 1; x < b_cols; x++)
					to[y, x] = b[y, x - 1];
			}

			return to;
		}

		/// <summary>
		/// Add a column vector to the left of a Matrix.
		/// </summary>
		public static bool[,] Join(bool[] a, bool[,] b)
		{
			int b_rows, b_cols;
			GetMatBounds(b, out b_rows, out b_cols);
			if (a.Length != b_rows)
				throw new Exception("The length of a must match the number of rows in b.");
			b_cols++;

			bool[,] to = new bool[b_rows, b_cols];

			for (int y = 0; y < b_rows; y++)
				to[y, 0] = a[y];

			for (int y = 0; y < b_rows; y++)
			{
				for (int x = 1; x < b_cols; x++)
					to[y, x] = b[y, x - 1];
			}
			return to;
		}

		/// <summary>
		/// Add a column filled with b to the right of a Matrix.
		/// </summary>
		public static bool[,] Join(bool[,] a, bool b)
		{
			int a_rows, a_cols;
			GetMatBounds(a, out a_rows, out a_cols);

			bool[,] to = new bool[a_rows, a_cols + 1];

			for (int y = 0; y < a_rows; y++)
			{
				for (int x = 0; x < a_cols; x++)
					to[y, x] = a[y, x];
			}

			for (int y = 0; y < a_rows; y++)
				to[y, a_cols] = b;

			return to;
		}

		/// <summary>
		/// Add a column vector to the right of a Matrix.
		/// </summary>
		public static bool[,] Join(bool[,] a, bool[] b)
		{
			int a_rows, a_cols;
			GetMatBounds(a, out a_rows, out a_cols);
			if (b.Length != a_rows)
				throw new Exception("The length of b must match the number of rows in a.");

			bool[,] to = new bool[a_rows, a_cols + 1];

			for (int y = 0; y < a_rows; y++)
			{
				for (int x = 0; x < a_cols; x++)
					to[y, x] = a[y, x];
			}

			for (int y = 0; y < a_rows; y++)
				to[y, a_cols] = b[y];

			return to;
		}

		/// <summary>
		/// Combine two vectors into a single vector.
		/// </summary>
		public static bool[] Join(bool[] a, bool[] b)
		{
			bool[] v = new bool[a.Length + b.Length];

			for (int n = 0; n < a.Length; n++)
				v[n] = a[n];

			int a_len = a.Length;
			for (int n = 0; n < b.Length; n++)
				v[n + a_len] = b[n];

			return v;
		}

		/// <summary>
		/// Combine two jagged arrays into a single jagged array.
		/// </summary>
		public static bool[][] Join(bool[][] a, bool[][] b)
		{
			// Only the row references are copied, not the inner arrays, so the result shares rows
			// with a and b and changes to one show through the other.
			bool[][] to = new bool[a.Length + b.Length][];

			for (int n = 0; n < a.Length; n++)
				to[n] = a[n];

			int a_len = a.Length;
			for (int n = 0; n < b.Length; n++)
				to[n + a_len] = b[n];

			return to;
		}

		/// <summary>
		/// Add matrix b to the right of matrix a.
		/// </summary>
		public static bool[,] Join(bool[,] a, bool[,] b)
		{
			int a_rows, a_cols;
			GetMatBounds(a, out a_rows, out a_cols);
			int b_rows, b_cols;
			GetMatBounds(b, out b_rows, out b_cols);

			if (a_rows != b_rows)
				throw new Exception("The number of rows in a and b must match.");

			bool[,] to = new bool[a_rows, a_cols + b_cols];

			for (int y = 0; y < a_rows; y++)
			{
				for (int x = 0; x < a_cols; x++)
					to[y, x] = a[y, x];
			}

			for (int y = 0; y < b_rows; y++)
			{
				for (int x = 0; x < b_cols; x++)
					to[y, a_cols + x] = b[y, x];
			}

			return to;
		}


		// bool
		/// <summary>
		/// Create a vector by joining two scalars together on the first dimension(e.g. appending b to a).
		/// </summary>
		/// <remarks>Equivilent to Matlab's [a,b] operator.</remarks>
		public static bool[] JoinFirst(bool a, bool b)
		{
			return Join(a, b);
		}

		/// <summary>
		/// Create a vector by joining a scalar and a vector together on the first dimension(e.g. appending b to a).
		/// </summary>
		/// <remarks>Equivilent to Matlab's [a,b] operator.</remarks>
		public static bool[] JoinFirst(bool a, bool[] b)
		{
			return Join(a, b);
		}

		/// <summary>
		/// Insert a row filled with a at the start of a matrix.
		/// </summary>
		/// <remarks>Equivalent to Matlab's [a;b] where a is a scalar and b is a matrix</remarks>
		public static bool[,] JoinFirst(bool a, bool[,] b)
		{
			int b_rows, b_cols;
			GetMatBounds(b, out b_rows, out b_cols);
			b_rows++;

			bool[,] to = new bool[b_rows, b_cols];
			for (int x = 0; x < b_cols; x++)
				to[0, x] = a;

			for (int y = 1; y < b_rows; y++)
			{
				for (int x = 0; x < b_cols; x++)
					to[y, x] = b[y - 1, x];
			}

			return to;
		}


		// bool[]
		/// <summary>
		/// Create a vector by joining a vector and a scalar together on the first dimension(e.g. appending b to a).
		/// </summary>
		/// <remarks>Equivilent to Matlab's [a;b] operator.</remarks>
		public static bool[] JoinFirst(bool[] a, bool b)
		{
			return Join(a, b);
		}

		/// <summary>
		/// Create a vector by joining two vectors together on the first dimension(e.g. appending b to a).
		/// </summary>
		public static bool[] JoinFirst(bool[] a, bool[] b)
		{
			return Join(a, b);
		}


		/// <summary>
		/// Insert a vector at the start of a matrix.
		/// </summary>
		/// <remarks>A must be the same length as the number of columns of b otherwise an exeption wiil be thrown.
		/// Equivalent to Matlab's [a;b] where a is a vector and b is a matrix</remarks>
		public static bool[,] JoinFirst(bool[] a, bool[,] b)
		{
			int b_rows, b_cols;
			GetMatBounds(b, out b_rows, out b_cols);
			if (a.Length != b_cols)
				throw new Exception("The length of a must match the number of columns in b.");

			b_rows++;

			bool[,] to = new bool[b_rows, b_cols];

			for (int x = 0; x < b_cols; x++)
				to[0, x] = a[x];

			for (int y = 1; y < b_rows; y++)
			{
				for (int x = 0; x < b_cols; x++)
					to[y, x] = b[y - 1, x];
			}

			return to;
		}

		/// <summary>
		/// Append a row filled with b to the end of a matrix.
		/// </summary>
		/// <remarks>Equivalent to Matlab's [a;b] where a is a matrix and b is a scalar</remarks>
		public static bool[,] JoinFirst(bool[,] a, bool b)
		{
			int a_rows, a_cols;
			GetMatBounds(a, out a_rows, out a_cols);

			bool[,] to = new bool[a_rows + 1, a_cols];
			for (int y = 0; y < a_rows; y++)
			{
				for (int x = 0; x < a_cols; x++)
					to[y, x] = a[y, x];
			}

			for (int x = 0; x < a_cols; x++)
				to[a_rows, x] = b;

			return to;
		}

		/// <summary>
		/// Append a vector to the end of a matrix.
		/// </summary>
		/// <remarks>B must be the same length as the number of columns of a otherwise an exeption wiil be thrown.
		/// Equivalent to Matlab's [a;b] where a is a matrix and b is a vector</remarks>
		public static bool[,] JoinFirst(bool[,] a, bool[] b)
		{
			int a_rows, a_cols;
			GetMatBounds(a, out a_rows, out a_cols);
			if (b.Length != a_cols)
				throw new Exception("The length of b must match the number of columns in a.");

			bool[,] to = new bool[a_rows + 1, a_cols];
			for (int y = 0; y < a_rows; y++)
			{
				for (int x = 0; x < a_cols; x++)
					to[y, x] = a[y, x];
			}

			for (int x = 0; x < a_cols; x++)
				to[a_rows, x] = b[x];

			return to;
		}

		/// <summary>
		/// Join one matrix on top of another.
		/// </summary>
		/// <remarks>A and B must have an equal number of columns otherwise an exception will be thrown.
		/// Equivalent to Matlab's [a;b] where a and b are matrices.</remarks>
		public static bool[,] JoinFirst(bool[,] a, bool[,] b)
		{
			int a_rows, a_cols;
			GetMatBounds(a, out a_rows, out a_cols);
			int b_rows, b_cols;
			GetMatBounds(b, out b_rows, out b_cols);

			if (a_cols != b_cols)
				throw new Exception("The number of columns in a and b must match.");

			bool[,] to = new bool[a_rows + b_rows, a_cols];
			for (int y = 0; y < a_rows; y++)
			{
				for (int x = 0; x < a_cols; x++)
					to[y, x] = a[y, x];
			}

			for (int y = 0; y < b_rows; y++)
			{
				for (int x = 0; x < b_cols; x++)
					to[y + a_rows, x] = b[y, x];
			}
			return to;
		}

		#endregion

		#region Index

		// int 
		/// <summary>
		/// Pick an element from a vector.
		/// </summary>
		public static int Index(int[] data, int position)
		{
			// Position is one-based with no explicit check, so position 0 or Length + 1 surfaces
			// as the runtime's IndexOutOfRangeException.
			return data[position - 1];
		}

		/// <summary>
		/// Index one or more elements of a vector.
		/// </summary>
		/// <param name="position">The indexes.  Can be null for a range</param>
		public static int[] Index(int[] data, int[] position)
		{
			// A null selector means every element, taken from Range over the data length.
			if (null == position)
				position = Range(data.Length);

			int[] ret = new int[position.Length];
			for (int n = 0; n < position.Length; n++)
				ret[n] = data[position[n] - 1];

			return ret;
		}

		/// <summary>
		/// Select an element or elements of a Vector.
		/// </summary>
		public static int[,] Index(int[] data, int[,] position)
		{
			// The output takes the shape of the position matrix: a 2x2 position matrix of
			// {1,3;2,2} over {10,20,30} gives {10,30;20,20}.
			int n_row, n_col;
			GetMatBounds(position, out n_row, out n_col);
			int[,] to = new int[n_row, n_col];

			for (int x = 0; x < n_row; x++)
			{
				for (int y = 0; y < n_col; y++)
					to[x, y] = data[position[x, y] - 1];
			}
			return to;
		}

		/// <summary>
		/// Fetch a value from a Matrix.
		/// </summary>
		public static int Index(int[,] data, int row, int col)
		{
			int n_row, n_col;
			GetMatBounds(data, out n_row, out n_col);
			// Positions are one-based, like a matrix language: row 1, col 1 reads data[0,0], and 0
			// or n_row + 1 is rejected with this method's own message.
			if (row < 1 || row > n_row || col < 1 || col > n_col)
				throw new Exception("Either row or col is outside the bounds of data");
			return data[row - 1, col - 1];
		}

		/// <summary>
		/// Fetch elements from a matrix.
		/// </summary>
		public static int[] Index(int[,] data, int[] rows, int col)
		{
			int n_row, n_col;
			GetMatBounds(data, out n_row, out n_col);
			// Null rows means every row; the check then walks each row so the message names rows
			// rather than a raw index failure.
			if (rows == null)
				rows = Range(n_row);
			if (col < 1 || col > n_col)
				throw new Exception("col is outside the bounds of data");

			int[] to = new int[rows.Length];
			for (int n = 0; n < rows.Length; n++)
			{
				int row = rows[n];
				// Rows are checked one at a time inside the copy loop, so an earlier valid row is
				// already written when a later one throws; the partial array is discarded with the
				// exception.
				if (row < 1 || row > n_row)
					throw new Exception("An element of rows is outside the bounds of data");
				to[n] = data[row - 1, col - 1];
			}
			return to;
		}

		/// <summary>
		/// Fetch a count of elements from multiple rows and columns from a matrix.
		/// </summary>
		public static int[] Index(int[,] data, int[][] indexes)
		{
			// A null list yields an empty result instead of throwing, so callers can pass null for
			// "nothing selected".
			if (indexes == null)
				return new int[0];
			else
			{
				int[] to = new int[indexes.Length];

				for (int n = 0; n < indexes.Length; n++)
				{
					int[] idx = indexes[n];
					// Only the length is checked; a null entry in indexes fails on this line with
					// a NullReferenceException.
					if (idx.Length != 2)
						throw new Exception("All indexes must be 2 element vectors.");
					// Each pair is a one-based (row, column); unlike the other matrix overloads,
					// no range check is done here, so a bad pair surfaces as the runtime's
					// IndexOutOfRangeException rather than this method's message.
					to[n] = data[idx[0] - 1, idx[1] - 1];
				}
				return to;
			}
		}

		/// <summary>
		/// Fetch a count of elements from a row.
		/// </summary>
		public static int[] Index(int[,] data, int row, int[] cols)
		{
			int n_row, n_col;
			GetMatBounds(data, out n_row, out n_col);
			// Null cols means every column of the chosen row.
			if (cols == null)
				cols = Range(n_col);
			if (row < 1 || row > n_row)
				throw new Exception("row is outside the bounds of data");

			int[] to = new int[cols.Length];
			for (int n = 0; n < cols.Length; n++)
			{
				int col = cols[n];
				// Columns are checked one at a time inside the copy loop, so a throw can come
				// after some elements are filled; the partial array is discarded with the
				// exception.
				if (col < 1 || col > n_col)
					throw new Exception("An element of cols is outside the bounds of data");
				to[n] = data[row - 1, col - 1];
			}
			return to;
		}

		/// <summary>
		/// Fetch the elements at the given rows and columns of a matrix.
		/// </summary>
		public static int[,] Index(int[,] data, int[] rows, int[] cols)
		{
			int n_row, n_col;
			GetMatBounds(data, out n_row, out n_col);
			// Null for rows or cols means "all of them", filled in from Range before any shape or
			// bounds work.
			if (rows == null)
				rows = Range(n_row);
			if (cols == null)
				cols = Range(n_col);

			// The result shape follows the selectors, not data: rows.Length by cols.Length, and
			// either may be zero, giving an empty matrix.
			int[,] to = new int[rows.Length, cols.Length];

			// Every row and column is checked before any copy starts, so a bad position throws
			// before the result is touched and no partial result is ever returned.
			for (int n = 0; n < rows.Length; n++)
				if (rows[n] < 1 || rows[n] > n_row)
					throw new Exception("An element of rows is outside the bounds of data");
			for (int n = 0; n < cols.Length; n++)
				if (cols[n] < 1 || cols[n] > n_col)
					throw new Exception("An element of cols is outside the bounds of data");

			// Here x walks the selected rows and y the selected columns; for rows {2,1} and cols
			// {3} on a 2x3 matrix, the result is 2x1 holding data[1,2] then data[0,2].
			for (int x = 0; x < rows.Length; x++)
			{
				for (int y = 0; y < cols.Length; y++)
					to[x, y] = data[rows[x] - 1, cols[y] - 1];
			}

			return to;
		}


		// double 
		/// <summary>
		/// Pick an element from a vector.
		/// </summary>
		public static double Index(double[] data, int position)
		{
			// Position is one-based with no explicit check, so position 0 or Length + 1 surfaces
			// as the runtime's IndexOutOfRangeException.
			return data[position - 1];
		}

		/// <summary>
		/// Index one or more elements of a vector.
		/// </summary>
		/// <param name="position">The indexes.  Can be null for a range</param>
		public static double[] Index(double[] data, int[] position)
		{
			// A null selector means every element, taken from Range over the data length.
			if (null == position)
				position = Range(data.Length);

			double[] ret = new double[position.Length];
			for (int n = 0; n < position.Length; n++)
				ret[n] = data[position[n] - 1];

			return ret;
		}

		/// <summary>
		/// Select an element or elements of a Vector.
		/// </summary>
		public static double[,] Index(double[] data, int[,] position)
		{
			// The output takes the shape of the position matrix, and every entry is a one-based
			// position into data, read without a range check.
			int n_row, n_col;
			GetMatBounds(position, out n_row, out n_col);
			double[,] to = new double[n_row, n_col];

			for (int x = 0; x < n_row; x++)
			{
				for (int y = 0; y < n_col; y++)
					to[x, y] = data[position[x, y] - 1];
			}
			return to;
		}

		/// <summary>
		/// Fetch a value from a Matrix.
		/// </summary>
		public static double Index(double[,] data, int row, int col)
		{
			int n_row, n_col;
			GetMatBounds(data, out n_row, out n_col);
			// Positions are one-based, like a matrix language: row 1, col 1 reads data[0,0], and 0
			// or n_row + 1 is rejected with this method's own message.
			if (row < 1 || row > n_row || col < 1 || col > n_col)
				throw new Exception("Either row or col is outside the bounds of data");
			return data[row - 1, col - 1];
		}

		/// <summary>
		/// Fetch elements from a matrix.
		/// </summary>
		public static double[] Index(double[,] data, int[] rows, int col)
		{
			int n_row, n_col;
			GetMatBounds(data, out n_row, out n_col);
			// Null rows means every row; the check then walks each row so the message names rows
			// rather than a raw index failure.
			if (rows == null)
				rows = Range(n_row);
			if (col < 1 || col > n_col)
				throw new Exception("col is outside the bounds of data");

			double[] to = new double[rows.Length];
			for (int n = 0; n < rows.Length; n++)
			{
				int row = rows[n];
				// Rows are checked one at a time inside the copy loop, so an earlier valid row is
				// already written when a later one throws; the partial array is discarded with the
				// exception.
				if (row < 1 || row > n_row)
					throw new Exception("An element of rows is outside the bounds of data");
				to[n] = data[row - 1, col - 1];
			}
			return to;
		}

		/// <summary>
		/// Fetch a count of elements from multiple rows and columns from a matrix.
		/// </summary>
		public static double[] Index(double[,] data, int[][] indexes)
		{
			// A null list yields an empty result instead of throwing, so callers can pass null for
			// "nothing selected".
			if (indexes == null)
				return new double[0];
			else
			{
				double[] to = new double[indexes.Length];

				for (int n = 0; n < indexes.Length; n++)
				{
					int[] idx = indexes[n];
					// Only the length is checked; a null entry in indexes fails on this line with
					// a NullReferenceException.
					if (idx.Length != 2)
						throw new Exception("All indexes must be 2 element vectors.");
					// Each pair is a one-based (row, column); unlike the other matrix overloads,
					// no range check is done here, so a bad pair surfaces as the runtime's
					// IndexOutOfRangeException rather than this method's message.
					to[n] = data[idx[0] - 1, idx[1] - 1];
				}
				return to;
			}
		}

		/// <summary>
		/// Fetch a count of elements from a row.
		/// </summary>
		public static double[] Index(double[,] data, int row, int[] cols)
		{
			int n_row, n_col;
			GetMatBounds(data, out n_row, out n_col);
			// Null cols means every column of the chosen row.
			if (cols == null)
				cols = Range(n_col);
			if (row < 1 || row > n_row)
				throw new Exception("row is outside the bounds of data");

			double[] to = new double[cols.Length];
			for (int n = 0; n < cols.Length; n++)
			{
				int col = cols[n];
				// Columns are checked one at a time inside the copy loop, so a throw can come
				// after some elements are filled; the partial array is discarded with the
				// exception.
				if (col < 1 || col > n_col)
					throw new Exception("An element of cols is outside the bounds of data");
				to[n] = data[row - 1, col - 1];
			}
			return to;
		}
		#endregion
	}
}

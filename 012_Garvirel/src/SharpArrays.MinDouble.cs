/*
 * Takes the element-wise minimum of double scalars, vectors and matrices, with int vectors and
 * matrices allowed on one side. Each array overload allocates a new result and feeds every element
 * pair to a scalar Min; the double/double one ends in Math.Min. When shapes differ, a length-1
 * vector or a 1x1 matrix is treated as a scalar and the call moves to the scalar-array overload;
 * any other mismatch throws. Vector-matrix overloads take an axis: 1 aligns the vector with rows,
 * 2 with columns.
 */
using System;

namespace Garvirel
{                             
	public sealed partial class SharpArrays
	{
		/// <summary>
		/// Pairs row r of a with b[r], so b supplies one cap per row. For example, a 2x3 with b =
		/// [4, 1] limits row 0 to at most 4 and row 1 to at most 1.
		/// </summary>
		private static double[,] MinFirstAxis(double[,] a, int[] b)
		{
			int rows, cols; GetMatBounds(a, out rows, out cols);
			// A one-element b on a one-row a passes this check and goes through the loop, which
			// gives the same result as broadcasting would.
			if (rows != b.Length)
			{
				if (b.Length == 1) return Min(a, b[0]);
				throw new Exception("b.Length does not equal the number of rows in a.");
			}

			// The result is a fresh array of a's shape, and a is not written to.
			double[,] ret = new double[rows,cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Min(a[r,c], b[r]);
			return ret;
		}

		/// <summary>
		/// Column form: b[c] is compared with every cell of column c, so a 3x2 needs a b of length
		/// 2 or 1.
		/// </summary>
		private static double[,] MinSecondAxis(double[,] a, int[] b)
		{
			int rows, cols; GetMatBounds(a, out rows, out cols);
			if (cols != b.Length)
			{
				if (b.Length == 1) return Min(a, b[0]);
				throw new Exception("b.Length does not match the number of columns in a.");
			}
			
			double[,] ret = new double[rows,cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Min(a[r,c], b[c]);
			return ret;
		}

		/// <summary>
		/// The axis is checked before any shape, so an axis other than 1 or 2 throws even when the
		/// shapes would fit.
		/// </summary>
		public static double[,] Min(double[] a, int[,] b, int axis)
		{
			switch (axis)
			{
				case 1: return MinFirstAxis(a, b);
				case 2: return MinSecondAxis(a, b);
				default: throw new Exception("axis is not 1 or 2");
			}
		}
		
		/// <summary>
		/// The vector is the left operand here, but the matrix fixes the shape of the result. A
		/// one-element a falls back to Min(double, int[,]).
		/// </summary>
		public static double[,] MinFirstAxis(double[] a, int[,] b)
		{
			int rows, cols; GetMatBounds(b, out rows, out cols);
			if (rows != a.Length)
			{
				if (a.Length == 1) return Min(a[0], b);
				throw new Exception("a.Length does not match the number of rows in b.");
			}
			
			double[,] ret = new double[rows,cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Min(a[r], b[r,c]);
			return ret;
		}

		/// <summary>
		/// Example: a = [2, 9] over b = {{5, 5}, {5, 5}} yields {{2, 5}, {2, 5}}.
		/// </summary>
		public static double[,] MinSecondAxis(double[] a, int[,] b)
		{
			int rows, cols; GetMatBounds(b, out rows, out cols);
			if (cols != a.Length)
			{
				if (a.Length == 1) return Min(a[0], b);
				throw new Exception("a.Length does not match the number of columns in b.");
			}
			
			double[,] ret = new double[rows,cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Min(a[c], b[r,c]);
			return ret;
		}

		/// <summary>
		/// A scalar fits any shape, so no check is needed, and the int cells come out as doubles.
		/// </summary>
		public static double[,] Min(double a, int[,] b)
		{
			int rows, cols; GetMatBounds(b, out rows, out cols);
			double[,] ret = new double[rows, cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Min(a, b[r,c]);
			return ret;
		}

		/// <summary>
		/// This is where the one-element int vector fallbacks above end up.
		/// </summary>
		public static double[,] Min(double[,] a, int b)
		{
			int rows, cols; GetMatBounds(a, out rows, out cols);
			double[,] ret = new double[rows, cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Min(a[r,c], b);
			return ret;
		}

		/// <summary>
		/// Shapes must match exactly unless one side is 1x1. The 1x1 check on a comes first, so a
		/// 1x1 a against a 2x2 b returns a 2x2 result.
		/// </summary>
		public static double[,] Min(double[,] a, int[,] b)
		{
			int rows, cols; GetMatBounds(a, out rows, out cols);
			int rowsb, colsb; GetMatBounds(b, out rowsb, out colsb);
			if (rows != rowsb || cols != colsb)
			{
				if (rows == 1 && cols == 1) return Min(a[0,0], b);
				if (rowsb == 1 && colsb == 1) return Min(a, b[0,0]);
				throw new Exception("a and b are not the same shape.");
			}

			double[,] ret = new double[rows, cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Min(a[r,c], b[r,c]);
			return ret;
		}

		/// <summary>
		/// An empty b gives an empty result.
		/// </summary>
		public static double[] Min(double a, double[] b)
		{
			double[] ret = new double[b.Length];
			for (int i = 0; i < ret.Length; i++)
				ret[i] = Min(a, b[i]);
			return ret;
		}

		public static double[] Min(double[] a, double b)
		{
			double[] ret = new double[a.Length];
			for (int i = 0; i < ret.Length; i++)
				ret[i] = Min(a[i], b);
			return ret;
		}

		/// <summary>
		/// Example: a = [5] and b = [1, 7, 3] give [1, 5, 3]. An empty a with a one-element b
		/// returns an empty array, because the broadcast keeps the longer side's length.
		/// </summary>
		public static double[] Min(double[] a, double[] b)
		{
			if (a.Length != b.Length)
			{
				if (a.Length == 1) return Min(a[0], b);
				if (b.Length == 1) return Min(a, b[0]);
				throw new Exception("a.length != b.Length");
			}

			double[] ret = new double[a.Length];
			for (int i = 0; i < ret.Length; i++)
				ret[i] = Min(a[i], b[i]);
			return ret;
		}

		/// <summary>
		/// Same dispatch as the int form, with a double vector on the right.
		/// </summary>
		public static double[,] Min(double[,] a, double[] b, int axis)
		{
			switch (axis)
			{
				case 1: return MinFirstAxis(a, b);
				case 2: return MinSecondAxis(a, b);
				default: throw new Exception("axis must be 1 or 2");
			}
		}

		/// <summary>
		/// A one-element b is broadcast through Min(double[,], double).
		/// </summary>
		private static double[,] MinFirstAxis(double[,] a, double[] b)
		{
			int rows, cols; GetMatBounds(a, out rows, out cols);
			if (rows != b.Length)
			{
				if (b.Length == 1) return Min(a, b[0]);
				throw new Exception("b.Length does not equal the number of rows in a.");
			}

			double[,] ret = new double[rows,cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Min(a[r,c], b[r]);
			return ret;
		}

		private static double[,] MinSecondAxis(double[,] a, double[] b)
		{
			int rows, cols; GetMatBounds(a, out rows, out cols);
			if (cols != b.Length)
			{
				if (b.Length == 1) return Min(a, b[0]);
				throw new Exception("b.Length does not match the number of columns in a.");
			}
			
			double[,] ret = new double[rows,cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Min(a[r,c], b[c]);
			return ret;
		}

		/// <summary>
		/// The double vector supplies the left operand of each pair.
		/// </summary>
		public static double[,] Min(double[] a, double[,] b, int axis)
		{
			switch (axis)
			{
				case 1: return MinFirstAxis(a, b);
				case 2: return MinSecondAxis(a, b);
				default: throw new Exception("axis is not 1 or 2");
			}
		}
		
		public static double[,] MinFirstAxis(double[] a, double[,] b)
		{
			int rows, cols; GetMatBounds(b, out rows, out cols);
			if (rows != a.Length)
			{
				if (a.Length == 1) return Min(a[0], b);
				throw new Exception("a.Length does not match the number of rows in b.");
			}
			
			double[,] ret = new double[rows,cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Min(a[r], b[r,c]);
			return ret;
		}

		/// <summary>
		/// a[c] is paired with every cell of column c of b.
		/// </summary>
		public static double[,] MinSecondAxis(double[] a, double[,] b)
		{
			int rows, cols; GetMatBounds(b, out rows, out cols);
			if (cols != a.Length)
			{
				if (a.Length == 1) return Min(a[0], b);
				throw new Exception("a.Length does not match the number of columns in b.");
			}
			
			double[,] ret = new double[rows,cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Min(a[c], b[r,c]);
			return ret;
		}

		public static double[,] Min(double a, double[,] b)
		{
			int rows, cols; GetMatBounds(b, out rows, out cols);
			double[,] ret = new double[rows, cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Min(a, b[r,c]);
			return ret;
		}

		public static double[,] Min(double[,] a, double b)
		{
			int rows, cols; GetMatBounds(a, out rows, out cols);
			double[,] ret = new double[rows, cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Min(a[r,c], b);
			return ret;
		}

		/// <summary>
		/// Uses the same 1x1 broadcast order as the int-matrix overload: a's check first, then b's.
		/// </summary>
		public static double[,] Min(double[,] a, double[,] b)
		{
			int rows, cols; GetMatBounds(a, out rows, out cols);
			int rowsb, colsb; GetMatBounds(b, out rowsb, out colsb);
			if (rows != rowsb || cols != colsb)
			{
				if (rows == 1 && cols == 1) return Min(a[0,0], b);
				if (rowsb == 1 && colsb == 1) return Min(a, b[0,0]);
				throw new Exception("a and b are not the same shape.");
			}

			double[,] ret = new double[rows, cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Min(a[r,c], b[r,c]);
			return ret;
		}	
		
		/// <summary>
		/// Every element path ends here. Math.Min returns NaN if either argument is NaN, so a NaN
		/// cell carries into the result.
		/// </summary>
		public static double Min(double a, double b)
		{
			return Math.Min(a, b);
		}			
	}
}

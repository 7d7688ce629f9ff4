/*
 * Computes an element-wise remainder over bool, int and double operands in scalar, vector and
 * matrix form. In each scalar overload the left argument a is the divisor and b the dividend, so
 * Remainder(a, b) computes b % a. Bool operands are first turned into integers by ToAplBool. The
 * array overloads allocate a new result and call the matching scalar overload on each element. A
 * length-1 vector or 1x1 matrix is broadcast as a scalar; other shape mismatches throw. The result
 * is int unless a double operand is involved, in which case it is double.
 */
using System;

namespace Garvirel
{                             
	public sealed partial class SharpArrays
	{
		/// <summary>
		/// The operand order is the reverse of C#: ToAplBool(b) is the dividend and ToAplBool(a)
		/// the divisor. Both are integral, so the result is an int, and a zero divisor makes %
		/// throw DivideByZeroException.
		/// </summary>
		public static int Remainder(bool a, bool b)
		{
			return ToAplBool(b) % ToAplBool(a);
		}

		/// <summary>
		/// The one scalar divisor a is used for every element of b, and an empty b returns an empty
		/// array.
		/// </summary>
		public static int[] Remainder(bool a, bool[] b)
		{
			int[] ret = new int[b.Length];
			for (int i = 0; i < ret.Length; i++)
				ret[i] = Remainder(a, b[i]);
			return ret;
		}

		/// <summary>
		/// Each element of a becomes the divisor of the same scalar dividend b.
		/// </summary>
		public static int[] Remainder(bool[] a, bool b)
		{
			int[] ret = new int[a.Length];
			for (int i = 0; i < ret.Length; i++)
				ret[i] = Remainder(a[i], b);
			return ret;
		}

		/// <summary>
		/// Example: an a of length 1 against a b of length 4 forwards to Remainder(a[0], b) and
		/// returns 4 results. Two different lengths, neither of them 1, throw.
		/// </summary>
		public static int[] Remainder(bool[] a, bool[] b)
		{
			if (a.Length != b.Length)
			{
				if (a.Length == 1) return Remainder(a[0], b);
				if (b.Length == 1) return Remainder(a, b[0]);
				throw new Exception("a.length != b.Length");
			}

			int[] ret = new int[a.Length];
			for (int i = 0; i < ret.Length; i++)
				ret[i] = Remainder(a[i], b[i]);
			return ret;
		}

		/// <summary>
		/// Axis 1 aligns b with a's rows, axis 2 with its columns, and any other value throws. In
		/// every cell, a stays the divisor.
		/// </summary>
		public static int[,] Remainder(bool[,] a, bool[] b, int axis)
		{
			switch (axis)
			{
				case 1: return RemainderFirstAxis(a, b);
				case 2: return RemainderSecondAxis(a, b);
				default: throw new Exception("axis must be 1 or 2");
			}
		}

		/// <summary>
		/// Cell a[r,c] divides b[r]. For a 2x3 a with a b of length 2, b[0] is the dividend for the
		/// whole first row.
		/// </summary>
		private static int[,] RemainderFirstAxis(bool[,] a, bool[] b)
		{
			int rows, cols; GetMatBounds(a, out rows, out cols);
			if (rows != b.Length)
			{
				// A one-element b becomes a single dividend for every cell, through
				// Remainder(bool[,], bool).
				if (b.Length == 1) return Remainder(a, b[0]);
				throw new Exception("b.Length does not equal the number of rows in a.");
			}

			int[,] ret = new int[rows,cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Remainder(a[r,c], b[r]);
			return ret;
		}

		/// <summary>
		/// b[c] is the dividend for every cell of column c, so b.Length must equal the column count
		/// or be 1.
		/// </summary>
		private static int[,] RemainderSecondAxis(bool[,] a, bool[] b)
		{
			int rows, cols; GetMatBounds(a, out rows, out cols);
			if (cols != b.Length)
			{
				if (b.Length == 1) return Remainder(a, b[0]);
				throw new Exception("b.Length does not match the number of columns in a.");
			}
			
			int[,] ret = new int[rows,cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Remainder(a[r,c], b[c]);
			return ret;
		}

		/// <summary>
		/// Here the vector is on the left, so it supplies the divisors, and the matrix supplies the
		/// dividends and the result shape.
		/// </summary>
		public static int[,] Remainder(bool[] a, bool[,] b, int axis)
		{
			switch (axis)
			{
				case 1: return RemainderFirstAxis(a, b);
				case 2: return RemainderSecondAxis(a, b);
				default: throw new Exception("axis is not 1 or 2");
			}
		}
		
		/// <summary>
		/// a[r] divides every cell of row r of b. A one-element a falls back to Remainder(bool,
		/// bool[,]).
		/// </summary>
		public static int[,] RemainderFirstAxis(bool[] a, bool[,] b)
		{
			int rows, cols; GetMatBounds(b, out rows, out cols);
			if (rows != a.Length)
			{
				if (a.Length == 1) return Remainder(a[0], b);
				throw new Exception("a.Length does not match the number of rows in b.");
			}
			
			int[,] ret = new int[rows,cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Remainder(a[r], b[r,c]);
			return ret;
		}

		/// <summary>
		/// a[c] divides every cell of column c of b.
		/// </summary>
		public static int[,] RemainderSecondAxis(bool[] a, bool[,] b)
		{
			int rows, cols; GetMatBounds(b, out rows, out cols);
			if (cols != a.Length)
			{
				if (a.Length == 1) return Remainder(a[0], b);
				throw new Exception("a.Length does not match the number of columns in b.");
			}
			
			int[,] ret = new int[rows,cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Remainder(a[c], b[r,c]);
			return ret;
		}

		/// <summary>
		/// A scalar divisor fits any matrix shape, so there is no shape check.
		/// </summary>
		public static int[,] Remainder(bool a, bool[,] b)
		{
			int rows, cols; GetMatBounds(b, out rows, out cols);
			int[,] ret = new int[rows, cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Remainder(a, b[r,c]);
			return ret;
		}

		public static int[,] Remainder(bool[,] a, bool b)
		{
			int rows, cols; GetMatBounds(a, out rows, out cols);
			int[,] ret = new int[rows, cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Remainder(a[r,c], b);
			return ret;
		}

		/// <summary>
		/// Matching shapes are combined cell by cell. On a mismatch, a 1x1 a is tried first as a
		/// single divisor over b, then a 1x1 b as a single dividend against a. Anything else
		/// throws.
		/// </summary>
		public static int[,] Remainder(bool[,] a, bool[,] b)
		{
			int rows, cols; GetMatBounds(a, out rows, out cols);
			int rowsb, colsb; GetMatBounds(b, out rowsb, out colsb);
			if (rows != rowsb || cols != colsb)
			{
				if (rows == 1 && cols == 1) return Remainder(a[0,0], b);
				if (rowsb == 1 && colsb == 1) return Remainder(a, b[0,0]);
				throw new Exception("a and b are not the same shape.");
			}

			int[,] ret = new int[rows, cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Remainder(a[r,c], b[r,c]);
			return ret;
		}

		/// <summary>
		/// The int b is the dividend. C# % gives the remainder the sign of b, so a negative b gives
		/// 0 or a negative result, and a zero divisor throws DivideByZeroException.
		/// </summary>
		public static int Remainder(bool a, int b)
		{
			return b % ToAplBool(a);
		}

		/// <summary>
		/// The result has b's length, and each element uses the same divisor from a.
		/// </summary>
		public static int[] Remainder(bool a, int[] b)
		{
			int[] ret = new int[b.Length];
			for (int i = 0; i < ret.Length; i++)
				ret[i] = Remainder(a, b[i]);
			return ret;
		}

		public static int[] Remainder(bool[] a, int b)
		{
			int[] ret = new int[a.Length];
			for (int i = 0; i < ret.Length; i++)
				ret[i] = Remainder(a[i], b);
			return ret;
		}

		/// <summary>
		/// Same broadcasting as the bool/bool vector form, but with int dividends.
		/// </summary>
		public static int[] Remainder(bool[] a, int[] b)
		{
			if (a.Length != b.Length)
			{
				if (a.Length == 1) return Remainder(a[0], b);
				if (b.Length == 1) return Remainder(a, b[0]);
				throw new Exception("a.length != b.Length");
			}

			int[] ret = new int[a.Length];
			for (int i = 0; i < ret.Length; i++)
				ret[i] = Remainder(a[i], b[i]);
			return ret;
		}

		/// <summary>
		/// Bool-matrix divisors against an int vector of dividends, aligned by axis.
		/// </summary>
		public static int[,] Remainder(bool[,] a, int[] b, int axis)
		{
			switch (axis)
			{
				case 1: return RemainderFirstAxis(a, b);
				case 2: return RemainderSecondAxis(a, b);
				default: throw new Exception("axis must be 1 or 2");
			}
		}

		/// <summary>
		/// b[r] is the dividend for all of row r. A one-element b is routed to Remainder(bool[,],
		/// int).
		/// </summary>
		private static int[,] RemainderFirstAxis(bool[,] a, int[] b)
		{
			int rows, cols; GetMatBounds(a, out rows, out cols);
			if (rows != b.Length)
			{
				if (b.Length == 1) return Remainder(a, b[0]);
				throw new Exception("b.Length does not equal the number of rows in a.");
			}

			int[,] ret = new int[rows,cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Remainder(a[r,c], b[r]);
			return ret;
		}

		/// <summary>
		/// b[c] is the dividend for all of column c.
		/// </summary>
		private static int[,] RemainderSecondAxis(bool[,] a, int[] b)
		{
			int rows, cols; GetMatBounds(a, out rows, out cols);
			if (cols != b.Length)
			{
				if (b.Length == 1) return Remainder(a, b[0]);
				throw new Exception("b.Length does not match the number of columns in a.");
			}
			
			int[,] ret = new int[rows,cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Remainder(a[r,c], b[c]);
			return ret;
		}

		/// <summary>
		/// The bool vector gives the divisors and the int matrix gives the dividends and the shape.
		/// </summary>
		public static int[,] Remainder(bool[] a, int[,] b, int axis)
		{
			switch (axis)
			{
				case 1: return RemainderFirstAxis(a, b);
				case 2: return RemainderSecondAxis(a, b);
				default: throw new Exception("axis is not 1 or 2");
			}
		}
		
		/// <summary>
		/// a[r] divides row r of b. On a mismatch, only a one-element a is broadcast.
		/// </summary>
		public static int[,] RemainderFirstAxis(bool[] a, int[,] b)
		{
			int rows, cols; GetMatBounds(b, out rows, out cols);
			if (rows != a.Length)
			{
				if (a.Length == 1) return Remainder(a[0], b);
				throw new Exception("a.Length does not match the number of rows in b.");
			}
			
			int[,] ret = new int[rows,cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Remainder(a[r], b[r,c]);
			return ret;
		}

		/// <summary>
		/// a[c] divides column c of b.
		/// </summary>
		public static int[,] RemainderSecondAxis(bool[] a, int[,] b)
		{
			int rows, cols; GetMatBounds(b, out rows, out cols);
			if (cols != a.Length)
			{
				if (a.Length == 1) return Remainder(a[0], b);
				throw new Exception("a.Length does not match the number of columns in b.");
			}
			
			int[,] ret = new int[rows,cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Remainder(a[c], b[r,c]);
			return ret;
		}

		/// <summary>
		/// A single divisor is applied across an int matrix of dividends.
		/// </summary>
		public static int[,] Remainder(bool a, int[,] b)
		{
			int rows, cols; GetMatBounds(b, out rows, out cols);
			int[,] ret = new int[rows, cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Remainder(a, b[r,c]);
			return ret;
		}

		public static int[,] Remainder(bool[,] a, int b)
		{
			int rows, cols; GetMatBounds(a, out rows, out cols);
			int[,] ret = new int[rows, cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Remainder(a[r,c], b);
			return ret;
		}

		/// <summary>
		/// A 1x1 a acts as one divisor over all of b, and a 1x1 b as one dividend against every
		/// cell of a.
		/// </summary>
		public static int[,] Remainder(bool[,] a, int[,] b)
		{
			int rows, cols; GetMatBounds(a, out rows, out cols);
			int rowsb, colsb; GetMatBounds(b, out rowsb, out colsb);
			if (rows != rowsb || cols != colsb)
			{
				if (rows == 1 && cols == 1) return Remainder(a[0,0], b);
				if (rowsb == 1 && colsb == 1) return Remainder(a, b[0,0]);
				throw new Exception("a and b are not the same shape.");
			}

			int[,] ret = new int[rows, cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Remainder(a[r,c], b[r,c]);
			return ret;
		}

		/// <summary>
		/// With a double dividend the division is done in double. A zero divisor yields NaN instead
		/// of throwing, an infinite b also yields NaN, and a nonzero result keeps b's sign.
		/// </summary>
		public static double Remainder(bool a, double b)
		{
			return b % ToAplBool(a);
		}

		/// <summary>
		/// Each double in b is divided by the same value from a.
		/// </summary>
		public static double[] Remainder(bool a, double[] b)
		{
			double[] ret = new double[b.Length];
			for (int i = 0; i < ret.Length; i++)
				ret[i] = Remainder(a, b[i]);
			return ret;
		}

		public static double[] Remainder(bool[] a, double b)
		{
			double[] ret = new double[a.Length];
			for (int i = 0; i < ret.Length; i++)
				ret[i] = Remainder(a[i], b);
			return ret;
		}

		/// <summary>
		/// Lengths are checked as in the int variant, and a length-1 side broadcasts.
		/// </summary>
		public static double[] Remainder(bool[] a, double[] b)
		{
			if (a.Length != b.Length)
			{
				if (a.Length == 1) return Remainder(a[0], b);
				if (b.Length == 1) return Remainder(a, b[0]);
				throw new Exception("a.length != b.Length");
			}

			double[] ret = new double[a.Length];
			for (int i = 0; i < ret.Length; i++)
				ret[i] = Remainder(a[i], b[i]);
			return ret;
		}

		/// <summary>
		/// Same row and column alignment as the int variant, with each cell computed in double.
		/// </summary>
		public static double[,] Remainder(bool[,] a, double[] b, int axis)
		{
			switch (axis)
			{
				case 1: return RemainderFirstAxis(a, b);
				case 2: return RemainderSecondAxis(a, b);
				default: throw new Exception("axis must be 1 or 2");
			}
		}

		/// <summary>
		/// b[r] is the dividend for row r. A one-element b goes to Remainder(bool[,], double).
		/// </summary>
		private static double[,] RemainderFirstAxis(bool[,] a, double[] b)
		{
			int rows, cols; GetMatBounds(a, out rows, out cols);
			if (rows != b.Length)
			{
				if (b.Length == 1) return Remainder(a, b[0]);
				throw new Exception("b.Length does not equal the number of rows in a.");
			}

			double[,] ret = new double[rows,cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Remainder(a[r,c], b[r]);
			return ret;
		}

		/// <summary>
		/// b[c] is the dividend for column c.
		/// </summary>
		private static double[,] RemainderSecondAxis(bool[,] a, double[] b)
		{
			int rows, cols; GetMatBounds(a, out rows, out cols);
			if (cols != b.Length)
			{
				if (b.Length == 1) return Remainder(a, b[0]);
				throw new Exception("b.Length does not match the number of columns in a.");
			}
			
			double[,] ret = new double[rows,cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Remainder(a[r,c], b[c]);
			return ret;
		}

		/// <summary>
		/// The bool vector gives the divisors and the double matrix gives the dividends.
		/// </summary>
		public static double[,] Remainder(bool[] a, double[,] b, int axis)
		{
			switch (axis)
			{
				case 1: return RemainderFirstAxis(a, b);
				case 2: return RemainderSecondAxis(a, b);
				default: throw new Exception("axis is not 1 or 2");
			}
		}
		
		/// <summary>
		/// a[r] divides every double in row r of b.
		/// </summary>
		public static double[,] RemainderFirstAxis(bool[] a, double[,] b)
		{
			int rows, cols; GetMatBounds(b, out rows, out cols);
			if (rows != a.Length)
			{
				if (a.Length == 1) return Remainder(a[0], b);
				throw new Exception("a.Length does not match the number of rows in b.");
			}
			
			double[,] ret = new double[rows,cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Remainder(a[r], b[r,c]);
			return ret;
		}

		/// <summary>
		/// a[c] divides every double in column c of b.
		/// </summary>
		public static double[,] RemainderSecondAxis(bool[] a, double[,] b)
		{
			int rows, cols; GetMatBounds(b, out rows, out cols);
			if (cols != a.Length)
			{
				if (a.Length == 1) return Remainder(a[0], b);
				throw new Exception("a.Length does not match the number of columns in b.");
			}
			
			double[,] ret = new double[rows,cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Remainder(a[c], b[r,c]);
			return ret;
		}

		/// <summary>
		/// A single divisor is applied over a double matrix, so the result is a double matrix.
		/// </summary>
		public static double[,] Remainder(bool a, double[,] b)
		{
			int rows, cols; GetMatBounds(b, out rows, out cols);
			double[,] ret = new double[rows, cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Remainder(a, b[r,c]);
			return ret;
		}

		public static double[,] Remainder(bool[,] a, double b)
		{
			int rows, cols; GetMatBounds(a, out rows, out cols);
			double[,] ret = new double[rows, cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Remainder(a[r,c], b);
			return ret;
		}

		/// <summary>
		/// Broadcasts a 1x1 side as in the other matrix/matrix forms, but yields doubles, so zero
		/// divisors give NaN cells instead of an exception.
		/// </summary>
		public static double[,] Remainder(bool[,] a, double[,] b)
		{
			int rows, cols; GetMatBounds(a, out rows, out cols);
			int rowsb, colsb; GetMatBounds(b, out rowsb, out colsb);
			if (rows != rowsb || cols != colsb)
			{
				if (rows == 1 && cols == 1) return Remainder(a[0,0], b);
				if (rowsb == 1 && colsb == 1) return Remainder(a, b[0,0]);
				throw new Exception("a and b are not the same shape.");
			}

			double[,] ret = new double[rows, cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Remainder(a[r,c], b[r,c]);
			return ret;
		}

		/// <summary>
		/// The roles flip compared with Remainder(bool, int): now the int a is the divisor and
		/// ToAplBool(b) the dividend. An a of 0 throws DivideByZeroException, and an a of 3 leaves
		/// any dividend from 0 to 2 unchanged.
		/// </summary>
		public static int Remainder(int a, bool b)
		{
			return ToAplBool(b) % a;
		}

		/// <summary>
		/// The int a is the divisor for every bool dividend in b.
		/// </summary>
		public static int[] Remainder(int a, bool[] b)
		{
			int[] ret = new int[b.Length];
			for (int i = 0; i < ret.Length; i++)
				ret[i] = Remainder(a, b[i]);
			return ret;
		}

		/// <summary>
		/// Each int in a divides the same bool dividend b.
		/// </summary>
		public static int[] Remainder(int[] a, bool b)
		{
			int[] ret = new int[a.Length];
			for (int i = 0; i < ret.Length; i++)
				ret[i] = Remainder(a[i], b);
			return ret;
		}

		/// <summary>
		/// A length-1 side broadcasts, and other length mismatches throw.
		/// </summary>
		public static int[] Remainder(int[] a, bool[] b)
		{
			if (a.Length != b.Length)
			{
				if (a.Length == 1) return Remainder(a[0], b);
				if (b.Length == 1) return Remainder(a, b[0]);
				throw new Exception("a.length != b.Length");
			}

			int[] ret = new int[a.Length];
			for (int i = 0; i < ret.Length; i++)
				ret[i] = Remainder(a[i], b[i]);
			return ret;
		}

		/// <summary>
		/// Int-matrix divisors against a bool vector of dividends, aligned by axis.
		/// </summary>
		public static int[,] Remainder(int[,] a, bool[] b, int axis)
		{
			switch (axis)
			{
				case 1: return RemainderFirstAxis(a, b);
				case 2: return RemainderSecondAxis(a, b);
				default: throw new Exception("axis must be 1 or 2");
			}
		}

		/// <summary>
		/// b[r] is the dividend for every cell of row r. A zero in a throws partway through the
		/// loop.
		/// </summary>
		private static int[,] RemainderFirstAxis(int[,] a, bool[] b)
		{
			int rows, cols; GetMatBounds(a, out rows, out cols);
			if (rows != b.Length)
			{
				if (b.Length == 1) return Remainder(a, b[0]);
				throw new Exception("b.Length does not equal the number of rows in a.");
			}

			int[,] ret = new int[rows,cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Remainder(a[r,c], b[r]);
			return ret;
		}

		/// <summary>
		/// b[c] is the dividend for every cell of column c.
		/// </summary>
		private static int[,] RemainderSecondAxis(int[,] a, bool[] b)
		{
			int rows, cols; GetMatBounds(a, out rows, out cols);
			if (cols != b.Length)
			{
				if (b.Length == 1) return Remainder(a, b[0]);
				throw new Exception("b.Length does not match the number of columns in a.");
			}
			
			int[,] ret = new int[rows,cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Remainder(a[r,c], b[c]);
			return ret;
		}

		/// <summary>
		/// The int vector gives the divisors, and the bool matrix gives the dividends and the
		/// shape.
		/// </summary>
		public static int[,] Remainder(int[] a, bool[,] b, int axis)
		{
			switch (axis)
			{
				case 1: return RemainderFirstAxis(a, b);
				case 2: return RemainderSecondAxis(a, b);
				default: throw new Exception("axis is not 1 or 2");
			}
		}
		
		/// <summary>
		/// a[r] divides every cell of row r of b.
		/// </summary>
		public static int[,] RemainderFirstAxis(int[] a, bool[,] b)
		{
			int rows, cols; GetMatBounds(b, out rows, out cols);
			if (rows != a.Length)
			{
				if (a.Length == 1) return Remainder(a[0], b);
				throw new Exception("a.Length does not match the number of rows in b.");
			}
			
			int[,] ret = new int[rows,cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Remainder(a[r], b[r,c]);
			return ret;
		}

		/// <summary>
		/// a[c] divides every cell of column c of b.
		/// </summary>
		public static int[,] RemainderSecondAxis(int[] a, bool[,] b)
		{
			int rows, cols; GetMatBounds(b, out rows, out cols);
			if (cols != a.Length)
			{
				if (a.Length == 1) return Remainder(a[0], b);
				throw new Exception("a.Length does not match the number of columns in b.");
			}
			
			int[,] ret = new int[rows,cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Remainder(a[c], b[r,c]);
			return ret;
		}

		/// <summary>
		/// One int divisor over a bool matrix. If a is 0, the first cell throws.
		/// </summary>
		public static int[,] Remainder(int a, bool[,] b)
		{
			int rows, cols; GetMatBounds(b, out rows, out cols);
			int[,] ret = new int[rows, cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Remainder(a, b[r,c]);
			return ret;
		}

		public static int[,] Remainder(int[,] a, bool b)
		{
			int rows, cols; GetMatBounds(a, out rows, out cols);
			int[,] ret = new int[rows, cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Remainder(a[r,c], b);
			return ret;
		}

		/// <summary>
		/// The 1x1 broadcast rules are the same as in the other matrix/matrix overloads.
		/// </summary>
		public static int[,] Remainder(int[,] a, bool[,] b)
		{
			int rows, cols; GetMatBounds(a, out rows, out cols);
			int rowsb, colsb; GetMatBounds(b, out rowsb, out colsb);
			if (rows != rowsb || cols != colsb)
			{
				if (rows == 1 && cols == 1) return Remainder(a[0,0], b);
				if (rowsb == 1 && colsb == 1) return Remainder(a, b[0,0]);
				throw new Exception("a and b are not the same shape.");
			}

			int[,] ret = new int[rows, cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Remainder(a[r,c], b[r,c]);
			return ret;
		}

		/// <summary>
		/// A double divisor a over a dividend from ToAplBool, computed in double. An a of 0 gives
		/// NaN, and an infinite a returns the dividend unchanged.
		/// </summary>
		public static double Remainder(double a, bool b)
		{
			return ToAplBool(b) % a;
		}

		/// <summary>
		/// The double a is the divisor for each bool in b.
		/// </summary>
		public static double[] Remainder(double a, bool[] b)
		{
			double[] ret = new double[b.Length];
			for (int i = 0; i < ret.Length; i++)
				ret[i] = Remainder(a, b[i]);
			return ret;
		}

		public static double[] Remainder(double[] a, bool b)
		{
			double[] ret = new double[a.Length];
			for (int i = 0; i < ret.Length; i++)
				ret[i] = Remainder(a[i], b);
			return ret;
		}

		/// <summary>
		/// Index-wise, with a length-1 side broadcast as a scalar.
		/// </summary>
		public static double[] Remainder(double[] a, bool[] b)
		{
			if (a.Length != b.Length)
			{
				if (a.Length == 1) return Remainder(a[0], b);
				if (b.Length == 1) return Remainder(a, b[0]);
				throw new Exception("a.length != b.Length");
			}

			double[] ret = new double[a.Length];
			for (int i = 0; i < ret.Length; i++)
				ret[i] = Remainder(a[i], b[i]);
			return ret;
		}

		/// <summary>
		/// Double-matrix divisors against bool dividends, aligned by axis.
		/// </summary>
		public static double[,] Remainder(double[,] a, bool[] b, int axis)
		{
			switch (axis)
			{
				case 1: return RemainderFirstAxis(a, b);
				case 2: return RemainderSecondAxis(a, b);
				default: throw new Exception("axis must be 1 or 2");
			}
		}

		/// <summary>
		/// b[r] is the dividend for row r of a.
		/// </summary>
		private static double[,] RemainderFirstAxis(double[,] a, bool[] b)
		{
			int rows, cols; GetMatBounds(a, out rows, out cols);
			if (rows != b.Length)
			{
				if (b.Length == 1) return Remainder(a, b[0]);
				throw new Exception("b.Length does not equal the number of rows in a.");
			}

			double[,] ret = new double[rows,cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Remainder(a[r,c], b[r]);
			return ret;
		}

		/// <summary>
		/// b[c] is the dividend for column c of a.
		/// </summary>
		private static double[,] RemainderSecondAxis(double[,] a, bool[] b)
		{
			int rows, cols; GetMatBounds(a, out rows, out cols);
			if (cols != b.Length)
			{
				if (b.Length == 1) return Remainder(a, b[0]);
				throw new Exception("b.Length does not match the number of columns in a.");
			}
			
			double[,] ret = new double[rows,cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Remainder(a[r,c], b[c]);
			return ret;
		}

		/// <summary>
		/// The double vector gives the divisors, and the bool matrix gives the dividends and the
		/// shape.
		/// </summary>
		public static double[,] Remainder(double[] a, bool[,] b, int axis)
		{
			switch (axis)
			{
				case 1: return RemainderFirstAxis(a, b);
				case 2: return RemainderSecondAxis(a, b);
				default: throw new Exception("axis is not 1 or 2");
			}
		}
		
		/// <summary>
		/// a[r] divides row r of b, and a one-element a broadcasts.
		/// </summary>
		public static double[,] RemainderFirstAxis(double[] a, bool[,] b)
		{
			int rows, cols; GetMatBounds(b, out rows, out cols);
			if (rows != a.Length)
			{
				if (a.Length == 1) return Remainder(a[0], b);
				throw new Exception("a.Length does not match the number of rows in b.");
			}
			
			double[,] ret = new double[rows,cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Remainder(a[r], b[r,c]);
			return ret;
		}

		/// <summary>
		/// a[c] divides column c of b.
		/// </summary>
		public static double[,] RemainderSecondAxis(double[] a, bool[,] b)
		{
			int rows, cols; GetMatBounds(b, out rows, out cols);
			if (cols != a.Length)
			{
				if (a.Length == 1) return Remainder(a[0], b);
				throw new Exception("a.Length does not match the number of columns in b.");
			}
			
			double[,] ret = new double[rows,cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Remainder(a[c], b[r,c]);
			return ret;
		}

		/// <summary>
		/// One double divisor over a bool matrix. Zero gives NaN cells rather than an exception.
		/// </summary>
		public static double[,] Remainder(double a, bool[,] b)
		{
			int rows, cols; GetMatBounds(b, out rows, out cols);
			double[,] ret = new double[rows, cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Remainder(a, b[r,c]);
			return ret;
		}

		public static double[,] Remainder(double[,] a, bool b)
		{
			int rows, cols; GetMatBounds(a, out rows, out cols);
			double[,] ret = new double[rows, cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Remainder(a[r,c], b);
			return ret;
		}

		/// <summary>
		/// Cells pair up when shapes match, otherwise a 1x1 side broadcasts, else this throws.
		/// </summary>
		public static double[,] Remainder(double[,] a, bool[,] b)
		{
			int rows, cols; GetMatBounds(a, out rows, out cols);
			int rowsb, colsb; GetMatBounds(b, out rowsb, out colsb);
			if (rows != rowsb || cols != colsb)
			{
				if (rows == 1 && cols == 1) return Remainder(a[0,0], b);
				if (rowsb == 1 && colsb == 1) return Remainder(a, b[0,0]);
				throw new Exception("a and b are not the same shape.");
			}

			double[,] ret = new double[rows, cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					ret[r,c] = Remainder(a[r,c], b[r,c]);
			return ret;
		}

		/// <summary>
		/// Plain integer remainder b % a. For example, Remainder(3, 7) is 1 and Remainder(3, -7) is
		/// -1, because C# keeps the dividend's sign. An a of 0 throws DivideByZeroException.
		/// </summary>
		public static int Remainder(int a, int b)
		{
			return b % a;
		}
	}
}

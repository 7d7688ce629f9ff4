using System;

namespace Garvirel
{
	public sealed partial class SharpArrays
	{
		#region Power
		#region double, bool
		/// <summary>
		/// Raises the elements of the specified <see cref="double"/> array to the powers in the matching columns.
		/// </summary>
		/// <param name="a">The bases, one per column of <paramref name="b"/>.</param>
		/// <param name="b">The exponents.</param>
		/// <returns>The element-wise powers.</returns>
		public static double[,] PowerSecondAxis(double[] a, bool[,] b)
		{
			// b's bounds set the output shape; a is paired with b's columns, so a must have
			// exactly c elements unless it holds a single value.
			int r, c;
			GetMatBounds(b, out r, out c);
			if (c != a.Length)
			{
				// A one-element a becomes a scalar base for every cell, and the result takes b's
				// shape. When c is also 1 the lengths match and the loop below is used instead,
				// with the same result.
				if (a.Length == 1) return Power(a[0], b);
				// Any other mismatch, including an empty a against a table that has columns,
				// throws a plain Exception rather than an ArgumentException. Callers must catch
				// Exception to handle it.
				throw new Exception("a.Length does not match the number of columns in b.");
			}

			double[,] y = new double[r, c];
			for (int i = 0; i < r; i++)
			{
				// a[j] is reused down every row, so column j of the result depends only on a[j]
				// and column j of b.
				for (int j = 0; j < c; j++) y[i, j] = Power(a[j], b[i, j]);
			}
			return y;
		}

		/// <summary>
		/// Raises the specified <see cref="double"/> to the specified powers.
		/// </summary>
		/// <param name="a">The base.</param>
		/// <param name="b">The exponents.</param>
		public static double[,] Power(double a, bool[,] b)
		{
			// Every cell uses the same base a, and the output always has b's shape. An empty b
			// gives an empty result without any call to Power.
			int r, c;
			GetMatBounds(b, out r, out c);
			double[,] y = new double[r, c];
			for (int i = 0; i < r; i++)
			{
				for (int j = 0; j < c; j++) y[i, j] = Power(a, b[i, j]);
			}
			return y;
		}

		/// <summary>
		/// Raises the specified <see cref="double"/>s to the specified power.
		/// </summary>
		/// <param name="a">The bases.</param>
		/// <param name="b">The exponent.</param>
		public static double[,] Power(double[,] a, bool b)
		{
			// The exponent is fixed and the result always has a's shape; no shape check is needed
			// because there is only one array.
			int r, c;
			GetMatBounds(a, out r, out c);
			double[,] y = new double[r, c];
			for (int i = 0; i < r; i++)
			{
				for (int j = 0; j < c; j++) y[i, j] = Power(a[i, j], b);
			}
			return y;
		}

		/// <summary>
		/// Raises each element of <paramref name="a"/> to the matching element of <paramref name="b"/>.
		/// </summary>
		/// <param name="a">The bases.</param>
		/// <param name="b">The exponents.</param>
		/// <returns>The element-wise powers of <paramref name="a"/> to each <paramref name="b"/></returns>
		public static double[,] Power(double[,] a, bool[,] b)
		{
			// Both bounds are read before comparing, so a difference in either dimension counts as
			// a mismatch. A 2x3 against a 3x2 throws even though both hold six elements.
			int r1, c1, r2, c2;
			GetMatBounds(a, out r1, out c1);
			GetMatBounds(b, out r2, out c2);
			if (r1 != r2 || c1 != c2)
			{
				// A 1x1 a is tested first and acts as a scalar base, so the result has b's shape.
				// Two 1x1 arrays never reach this point because their shapes already match.
				if (r1 == 1 && c1 == 1) return Power(a[0, 0], b);
				// A 1x1 b is spread as one exponent over all of a, so the result has a's shape.
				if (r2 == 1 && c2 == 1) return Power(a, b[0, 0]);
				// Only a 1x1 side is spread. A single row or column against a full table (1xN
				// against MxN) throws here.
				throw new Exception("a and b are not the same shape.");
			}

			double[,] y = new double[r1, c1];
			for (int i = 0; i < r1; i++)
				for (int j = 0; j < c1; j++) y[i, j] = Power(a[i, j], b[i, j]);
			return y;
		}
		#endregion

		#region int, int
		/// <summary>
		/// Raise an <see cref="int"/> to an <see cref="int"/> power.
		/// </summary>
		/// <param name="a">The base.</param>
		/// <param name="b">The exponent.</param>
		/// <returns>The result of <see cref="Math.Pow"/>(a, b).</returns>
		public static double Power(int a, int b) { return Math.Pow(a, b); }

		/// <summary>
		/// Performs element-wise exponentiation with an <see cref="int"/> scalar base, and an <see cref="int"/> array exponent.
		/// </summary>
		/// <param name="a">The base.</param>
		/// <param name="b">The exponents.</param>
		/// <returns>The result of raising a to each element of b.</returns>
		public static double[] Power(int a, int[] b)
		{
			// Results are double, not int, because each element goes through Math.Pow. For
			// example, 2 to the -1 gives 0.5, and 10 to the 10 gives 1e10, which is past int
			// range. An empty b gives an empty array.
			double[] y = new double[b.Length];
			for (int i = 0; i < y.Length; i++) y[i] = Power(a, b[i]);
			return y;
		}

		/// <summary>
		/// Performs element-wise exponentiation with an <see cref="int"/> array base, and an <see cref="int"/> scalar exponent.
		/// </summary>
		/// <param name="a">The base values.</param>
		/// <param name="b">The exponent.</param>
		/// <returns>The result of raising each value in a with the exponent b.</returns>
		public static double[] Power(int[] a, int b)
		{
			// With a negative exponent every nonzero base turns into a fraction: [2, 4] to the -2
			// gives [0.25, 0.0625]. A zero base with a negative exponent gives positive infinity
			// from Math.Pow, not an exception.
			double[] y = new double[a.Length];
			for (int i = 0; i < y.Length; i++) y[i] = Power(a[i], b);
			return y;
		}

		/// <summary>
		/// Performs element-wise exponentiation with an <see cref="int"/> array base, and an <see cref="int"/> array exponent.
		/// </summary>
		/// <param name="a">The base values.</param>
		/// <param name="b">The exponents.</param>
		/// <returns>The results of raising each base value by each exponent.</returns>
		/// <exception cref="Exception">a and b are not the same length.</exception>
		public static double[] Power(int[] a, int[] b)
		{
			// Lengths are compared first, and a one-element side is spread as a scalar only on a
			// mismatch. For example, [2] with [1, 2, 3] gives [2, 4, 8], [2, 3] with [2] gives [4,
			// 9], and [2, 3] with [1, 2, 3] throws.
			if (a.Length != b.Length)
			{
				// Only one side can have length 1 here because the lengths differ. A one-element a
				// against an empty b returns an empty array rather than throwing.
				if (a.Length == 1) return Power(a[0], b);
				if (b.Length == 1) return Power(a, b[0]);
				throw new Exception("a.length != b.Length");
			}

			double[] y = new double[a.Length];
			for (int i = 0; i < y.Length; i++)
				y[i] = Power(a[i], b[i]);
			return y;
		}

		/// <summary>
		/// Performs element-wise exponentiation with an <see cref="int"/> 2D array base,
		/// and an <see cref="int"/> array exponent.
		/// </summary>
		/// <param name="a">The base values.</param>
		/// <param name="b">The exponents.</param>
		/// <param name="axis">1 to match b with the rows of a, 2 to match b with the columns of a.</param>
		public static double[,] Power(int[,] a, int[] b, int axis)
		{
			// The axis is 1-based, so 0, 3 and negative values all throw.
			switch (axis)
			{
				case 1:
					return PowerFirstAxis(a, b);
				case 2:
					return PowerSecondAxis(a, b);
				default: throw new Exception("axis must be 1 or 2");
			}
		}

		/// <summary>
		/// This is reached only through Power(int[,], int[], int) with axis 1. b[i] is the exponent
		/// for the whole of row i: a = [[2, 3], [4, 5]] with b = [2, 1] gives [[4, 9], [4, 5]].
		/// </summary>
		private static double[,] PowerFirstAxis(int[,] a, int[] b)
		{
			int r, c;
			GetMatBounds(a, out r, out c);
			// b needs one entry per row. A one-entry b falls back to the scalar-exponent overload,
			// and the result keeps a's shape.
			if (r != b.Length)
			{
				if (b.Length == 1) return Power(a, b[0]);
				throw new Exception("b.Length does not equal the number of rows in a.");
			}

			double[,] y = new double[r, c];
			for (int i = 0; i < r; i++)
				for (int j = 0; j < c; j++)
					y[i, j] = Power(a[i, j], b[i]);

			return y;
		}

		/// <summary>
		/// This is reached only with axis 2. b[j] is the exponent down column j: a = [[2, 3], [4,
		/// 5]] with b = [2, 1] gives [[4, 3], [16, 5]].
		/// </summary>
		private static double[,] PowerSecondAxis(int[,] a, int[] b)
		{
			int r, c;
			GetMatBounds(a, out r, out c);
			// b needs one entry per column. A one-entry b is treated as a single exponent for
			// every cell.
			if (c != b.Length)
			{
				if (b.Length == 1) return Power(a, b[0]);
				throw new Exception("b.Length does not match the number of columns in a.");
			}

			double[,] y = new double[r, c];
			for (int i = 0; i < r; i++)
				for (int j = 0; j < c; j++)
					y[i, j] = Power(a[i, j], b[j]);

			return y;
		}

		/// <summary>
		/// Performs element-wise exponentiation with an <see cref="int"/> array base,
		/// and an <see cref="int"/> 2D exponent.
		/// </summary>
		/// <param name="a">The base values.</param>
		/// <param name="b">The exponents.</param>
		/// <param name="axis">1 to match a with the rows of b, 2 to match a with the columns of b.</param>
		public static double[,] Power(int[] a, int[,] b, int axis)
		{
			// Here a is the list and b is the table, so the public PowerFirstAxis/PowerSecondAxis
			// overloads taking (int[], int[,]) are chosen.
			switch (axis)
			{
				case 1:
					return PowerFirstAxis(a, b);
				case 2:
					return PowerSecondAxis(a, b);
				default: throw new Exception("axis is not 1 or 2");
			}
		}

		/// <summary>
		/// Performs "by-value" or "multi-dimensional scalar" operation on a[] and b[,]
		/// in which each row of b is operated upon with a[i] across the row.
		/// </summary>
		/// <param name="a">The left-hand array.</param>
		/// <param name="b">The 2D right-hand array.</param>
		/// <returns>The results of a[i] op b[i, j].</returns>
		/// <remarks>
		/// Use <see cref="Power(int[],int[,],int)"/> to specify the dimension
		/// between a and b that is shared.
		/// </remarks>
		public static double[,] PowerFirstAxis(int[] a, int[,] b)
		{
			// a[i] is the base for every cell of row i: a = [2, 3] with b = [[1, 2], [3, 0]] gives
			// [[2, 4], [27, 1]].
			int r, c;
			GetMatBounds(b, out r, out c);
			if (r != a.Length)
			{
				// A one-element a serves as a scalar base for all rows. Any other length that
				// differs from the row count throws.
				if (a.Length == 1) return Power(a[0], b);
				throw new Exception("a.Length does not match the number of rows in b.");
			}

			double[,] y = new double[r, c];
			for (int i = 0; i < r; i++)
				for (int j = 0; j < c; j++)
					y[i, j] = Power(a[i], b[i, j]);

			return y;
		}

		/// <summary>
		/// Performs "by-policy" or "multi-dimensional scalar" operation on a[] and b[,]
		/// in which each columns of b is operated upon with each element of a[] down the column.
		/// </summary>
		/// <param name="a">The left-hand array.</param>
		/// <param name="b">The 2D right-hand array.</param>
		/// <returns>The results of a[j] op b[i, j].</returns>
		/// <remarks>
		/// Use <see cref="Power(int[],int[,],int)"/> to specify the dimension
		/// between a and b that is shared.
		/// </remarks>
		public static double[,] PowerSecondAxis(int[] a, int[,] b)
		{
			// a[j] is the base down column j: a = [2, 3] with b = [[1, 2], [3, 0]] gives [[2, 9],
			// [8, 1]].
			int r, c;
			GetMatBounds(b, out r, out c);
			if (c != a.Length)
			{
				// A one-element a serves as a scalar base for all columns. Any other length that
				// differs from the column count throws.
				if (a.Length == 1) return Power(a[0], b);
				throw new Exception("a.Length does not match the number of columns in b.");
			}

			double[,] y = new double[r, c];
			for (int i = 0; i < r; i++)
				for (int j = 0; j < c; j++)
					y[i, j] = Power(a[j], b[i, j]);

			return y;
		}

		/// <summary>
		/// Raises an <see cref="int"/> scalar to each <see cref="int"/> of an <see cref="int"/> 2D array.
		/// </summary>
		/// <param name="a">The base.</param>
		/// <param name="b">The exponents.</param>
		public static double[,] Power(int a, int[,] b)
		{
			// Math.Pow gives 1 for a zero exponent with any base, including 0, so zero cells in b
			// always become 1.0.
			int r, c;
			GetMatBounds(b, out r, out c);
			double[,] y = new double[r, c];
			for (int i = 0; i < r; i++)
				for (int j = 0; j < c; j++) y[i, j] = Power(a, b[i, j]);
			return y;
		}

		/// <summary>
		/// Raises each <see cref="int"/> of an <see cref="int"/> 2D array to
		/// the <see cref="int"/> scalar exponent.
		/// </summary>
		/// <param name="a">The bases.</param>
		/// <param name="b">The exponent.</param>
		public static double[,] Power(int[,] a, int b)
		{
			// The result keeps a's shape. An r x 0 or 0 x c table gives an empty result of the
			// same bounds.
			int r, c;
			GetMatBounds(a, out r, out c);
			double[,] y = new double[r, c];
			for (int i = 0; i < r; i++)
				for (int j = 0; j < c; j++) y[i, j] = Power(a[i, j], b);
			return y;
		}

		/// <summary>
		/// Performs element-wise exponentiation between two <see cref="int"/>
		/// 2D arrays.
		/// </summary>
		/// <param name="a">The bases.</param>
		/// <param name="b">The exponents.</param>
		/// <returns>A <see cref="double"/> array of results</returns>
		public static double[,] Power(int[,] a, int[,] b)
		{
			// The shapes must match exactly unless one side is 1x1; see the spreading rules below.
			int r1, c1, r2, c2;
			GetMatBounds(a, out r1, out c1);
			GetMatBounds(b, out r2, out c2);
			if (r1 != r2 || c1 != c2)
			{
				// A 1x1 base is spread over b.
				if (r1 == 1 && c1 == 1) return Power(a[0, 0], b);
				// A 1x1 exponent is spread over a.
				if (r2 == 1 && c2 == 1) return Power(a, b[0, 0]);
				throw new Exception("a and b are not the same shape.");
			}

			double[,] y = new double[r1, c1];
			for (int i = 0; i < r1; i++)
				for (int j = 0; j < c1; j++) y[i, j] = Power(a[i, j], b[i, j]);
			return y;
		}
		#endregion

		#region int, double
		/// <summary>
		/// Raise an <see cref="int"/> to an <see cref="double"/> power.
		/// </summary>
		/// <param name="a">The base.</param>
		/// <param name="b">The exponent.</param>
		/// <returns>The result of <see cref="Math.Pow"/>(a, b).</returns>
		public static double Power(int a, double b) { return Math.Pow(a, b); }

		/// <summary>
		/// Performs element-wise exponentiation with an <see cref="int"/> scalar base, and an <see cref="double"/> array exponent.
		/// </summary>
		/// <param name="a">The base.</param>
		/// <param name="b">The exponents.</param>
		/// <returns>The result of raising a to each element of b.</returns>
		public static double[] Power(int a, double[] b)
		{
			// The exponents are doubles, so a negative base with a fractional exponent gives NaN
			// from Math.Pow. For example, -8 to the 0.5 is NaN, and the NaN is stored in the
			// result without an exception.
			double[] y = new double[b.Length];
			for (int i = 0; i < y.Length; i++) y[i] = Power(a, b[i]);
			return y;
		}

		/// <summary>
		/// Performs element-wise exponentiation with an <see cref="int"/> array base, and an <see cref="double"/> scalar exponent.
		/// </summary>
		/// <param name="a">The base values.</param>
		/// <param name="b">The exponent.</param>
		/// <returns>The result of raising each value in a with the exponent b.</returns>
		public static double[] Power(int[] a, double b)
		{
			// Fractional exponents act as roots: [4, 9] to the 0.5 gives [2, 3].
			double[] y = new double[a.Length];
			for (int i = 0; i < y.Length; i++) y[i] = Power(a[i], b);
			return y;
		}

		/// <summary>
		/// Performs element-wise exponentiation with an <see cref="int"/> array base, and an <see cref="double"/> array exponent.
		/// </summary>
		/// <param name="a">The base values.</param>
		/// <param name="b">The exponents.</param>
		/// <returns>The results of raising each base value by each exponent.</returns>
		/// <exception cref="Exception">a and b are not the same length.</exception>
		public static double[] Power(int[] a, double[] b)
		{
			// Equal lengths pair element by element, and a one-element side is spread as a scalar.
			// For example, [2, 4] with [0.5] gives about [1.414, 2].
			if (a.Length != b.Length)
			{
				if (a.Length == 1) return Power(a[0], b);
				if (b.Length == 1) return Power(a, b[0]);
				throw new Exception("a.length != b.Length");
			}

			double[] y = new double[a.Length];
			for (int i = 0; i < y.Length; i++)
				y[i] = Power(a[i], b[i]);
			return y;
		}

		/// <summary>
		/// Performs element-wise exponentiation with an <see cref="int"/> 2D array base,
		/// and an <see cref="double"/> array exponent.
		/// </summary>
		/// <param name="a">The base values.</param>
		/// <param name="b">The exponents.</param>
		/// <param name="axis">1 to match b with the rows of a, 2 to match b with the columns of a.</param>
		public static double[,] Power(int[,] a, double[] b, int axis)
		{
			// Axis 1 pairs b with rows and axis 2 with columns; any other value throws.
			switch (axis)
			{
				case 1:
					return PowerFirstAxis(a, b);
				case 2:
					return PowerSecondAxis(a, b);
				default: throw new Exception("axis must be 1 or 2");
			}
		}

		/// <summary>
		/// b[i] raises every cell of row i: a = [[4, 9], [8, 27]] with b = [0.5, 1] gives [[2, 3],
		/// [8, 27]].
		/// </summary>
		private static double[,] PowerFirstAxis(int[,] a, double[] b)
		{
			int r, c;
			GetMatBounds(a, out r, out c);
			// A one-entry b is used as one exponent everywhere, and the result has a's shape.
			if (r != b.Length)
			{
				if (b.Length == 1) return Power(a, b[0]);
				throw new Exception("b.Length does not equal the number of rows in a.");
			}

			double[,] y = new double[r, c];
			for (int i = 0; i < r; i++)
				for (int j = 0; j < c; j++)
					y[i, j] = Power(a[i, j], b[i]);

			return y;
		}

		/// <summary>
		/// b[j] raises every cell of column j: a = [[4, 8], [9, 27]] with b = [0.5, 1] gives [[2,
		/// 8], [3, 27]].
		/// </summary>
		private static double[,] PowerSecondAxis(int[,] a, double[] b)
		{
			int r, c;
			GetMatBounds(a, out r, out c);
			// b needs one entry per column unless it has exactly one.
			if (c != b.Length)
			{
				if (b.Length == 1) return Power(a, b[0]);
				throw new Exception("b.Length does not match the number of columns in a.");
			}

			double[,] y = new double[r, c];
			for (int i = 0; i < r; i++)
				for (int j = 0; j < c; j++)
					y[i, j] = Power(a[i, j], b[j]);

			return y;
		}

		/// <summary>
		/// Performs element-wise exponentiation with an <see cref="int"/> array base,
		/// and an <see cref="double"/> 2D exponent.
		/// </summary>
		/// <param name="a">The base values.</param>
		/// <param name="b">The exponents.</param>
		/// <param name="axis">1 to match a with the rows of b, 2 to match a with the columns of b.</param>
		public static double[,] Power(int[] a, double[,] b, int axis)
		{
			// Here the list is the base and the table holds the exponents, so the public (int[],
			// double[,]) axis overloads are chosen.
			switch (axis)
			{
				case 1:
					return PowerFirstAxis(a, b);
				case 2:
					return PowerSecondAxis(a, b);
				default: throw new Exception("axis is not 1 or 2");
			}
		}

		/// <summary>
		/// Performs "by-value" or "multi-dimensional scalar" operation on a[] and b[,]
		/// in which each row of b is operated upon with a[i] across the row.
		/// </summary>
		/// <param name="a">The left-hand array.</param>
		/// <param name="b">The 2D right-hand array.</param>
		/// <returns>The results of a[i] op b[i, j].</returns>
		/// <remarks>
		/// Use <see cref="Power(int[],double[,],int)"/> to specify the dimension
		/// between a and b that is shared.
		/// </remarks>
		public static double[,] PowerFirstAxis(int[] a, double[,] b)
		{
			// a[i] is the base across row i: a = [4, 9] with b = [[0.5, 1], [0.5, 2]] gives [[2,
			// 4], [3, 81]].
			int r, c;
			GetMatBounds(b, out r, out c);
			// The length of a must equal b's row count unless a holds one value.
			if (r != a.Length)
			{
				if (a.Length == 1) return Power(a[0], b);
				throw new Exception("a.Length does not match the number of rows in b.");
			}

			double[,] y = new double[r, c];
			for (int i = 0; i < r; i++)
				for (int j = 0; j < c; j++)
					y[i, j] = Power(a[i], b[i, j]);

			return y;
		}

		/// <summary>
		/// Performs "by-policy" or "multi-dimensional scalar" operation on a[] and b[,]
		/// in which each columns of b is operated upon with each element of a[] down the column.
		/// </summary>
		/// <param name="a">The left-hand array.</param>
		/// <param name="b">The 2D right-hand array.</param>
		/// <returns>The results of a[j] op b[i, j].</returns>
		/// <remarks>
		/// Use <see cref="Power(int[],double[,],int)"/> to specify the dimension
		/// between a and b that is shared.
		/// </remarks>
		public static double[,] PowerSecondAxis(int[] a, double[,] b)
		{
			// a[j] is the base down column j: a = [4, 9] with b = [[0.5, 0.5], [1, 2]] gives [[2,
			// 3], [4, 81]].
			int r, c;
			GetMatBounds(b, out r, out c);
			// The length of a must equal b's column count unless a holds one value.
			if (c != a.Length)
			{
				if (a.Length == 1) return Power(a[0], b);
				throw new Exception("a.Length does not match the number of columns in b.");
			}

			double[,] y = new double[r, c];
			for (int i = 0; i < r; i++)
				for (int j = 0; j < c; j++)
					y[i, j] = Power(a[j], b[i, j]);

			return y;
		}

		/// <summary>
		/// Raises an <see cref="int"/> scalar to each <see cref="double"/> of an <see cref="double"/> 2D array.
		/// </summary>
		/// <param name="a">The base.</param>
		/// <param name="b">The exponents.</param>
		public static double[,] Power(int a, double[,] b)
		{
			// A negative a with any non-integral cell of b yields NaN in that cell only; the other
			// cells are unaffected.
			int r, c;
			GetMatBounds(b, out r, out c);
			double[,] y = new double[r, c];
			for (int i = 0; i < r; i++)
				for (int j = 0; j < c; j++) y[i, j] = Power(a, b[i, j]);
			return y;
		}

		/// <summary>
		/// Raises each <see cref="int"/> of an <see cref="int"/> 2D array to
		/// the <see cref="double"/> scalar exponent.
		/// </summary>
		/// <param name="a">The bases.</param>
		/// <param name="b">The exponent.</param>
		public static double[,] Power(int[,] a, double b)
		{
			// The same exponent applies to every cell, so a fractional b with any negative cell of
			// a gives NaN there.
			int r, c;
			GetMatBounds(a, out r, out c);
			double[,] y = new double[r, c];
			for (int i = 0; i < r; i++)
				for (int j = 0; j < c; j++) y[i, j] = Power(a[i, j], b);
			return y;
		}

		/// <summary>
		/// Performs element-wise exponentiation between an <see cref="int"/> 2D array and a <see cref="double"/>
		/// 2D array.
		/// </summary>
		/// <param name="a">The bases.</param>
		/// <param name="b">The exponents.</param>
		/// <returns>A <see cref="double"/> array of results</returns>
		public static double[,] Power(int[,] a, double[,] b)
		{
			// Shape rule: exact match, or one side is 1x1. A 1xN list against an MxN table throws.
			int r1, c1, r2, c2;
			GetMatBounds(a, out r1, out c1);
			GetMatBounds(b, out r2, out c2);
			if (r1 != r2 || c1 != c2)
			{
				// The 1x1 test on a comes first; the two tests cannot both hold here because the
				// shapes differ.
				if (r1 == 1 && c1 == 1) return Power(a[0, 0], b);
				if (r2 == 1 && c2 == 1) return Power(a, b[0, 0]);
				throw new Exception("a and b are not the same shape.");
			}

			double[,] y = new double[r1, c1];
			for (int i = 0; i < r1; i++)
				for (int j = 0; j < c1; j++) y[i, j] = Power(a[i, j], b[i, j]);
			return y;
		}
		#endregion

		#region double, int
		/// <summary>
		/// Raise an <see cref="double"/> to an <see cref="int"/> power.
		/// </summary>
		/// <param name="a">The base.</param>
		/// <param name="b">The exponent.</param>
		/// <returns>The result of <see cref="Math.Pow"/>(a, b).</returns>
		public static double Power(double a, int b) { return Math.Pow(a, b); }

		/// <summary>
		/// Performs element-wise exponentiation with an <see cref="double"/> scalar base, and an <see cref="int"/> array exponent.
		/// </summary>
		/// <param name="a">The base.</param>
		/// <param name="b">The exponents.</param>
		/// <returns>The result of raising a to each element of b.</returns>
		public static double[] Power(double a, int[] b)
		{
			// A double base with int exponents: 0.5 to [1, 2, 3] gives [0.5, 0.25, 0.125].
			double[] y = new double[b.Length];
			for (int i = 0; i < y.Length; i++) y[i] = Power(a, b[i]);
			return y;
		}

		/// <summary>
		/// Performs element-wise exponentiation with an <see cref="double"/> array base, and an <see cref="int"/> scalar exponent.
		/// </summary>
		/// <param name="a">The base values.</param>
		/// <param name="b">The exponent.</param>
		/// <returns>The result of raising each value in a with the exponent b.</returns>
		public static double[] Power(double[] a, int b)
		{
			// The int exponent is widened to double for Math.Pow. [1.5, -2] squared gives [2.25,
			// 4].
			double[] y = new double[a.Length];
			for (int i = 0; i < y.Length; i++) y[i] = Power(a[i], b);
			return y;
		}

		/// <summary>
		/// Performs element-wise exponentiation with an <see cref="double"/> array base, and an <see cref="int"/> array exponent.
		/// </summary>
		/// <param name="a">The base values.</param>
		/// <param name="b">The exponents.</param>
		/// <returns>The results of raising each base value by each exponent.</returns>
		/// <exception cref="Exception">a and b are not the same length.</exception>
		public static double[] Power(double[] a, int[] b)
		{
			// For example, [0.5] with [1, 2] gives [0.5, 0.25], and [0.5, 2] with [3] gives
			// [0.125, 8].
			if (a.Length != b.Length)
			{
				if (a.Length == 1) return Power(a[0], b);
				if (b.Length == 1) return Power(a, b[0]);
				throw new Exception("a.length != b.Length");
			}

			double[] y = new double[a.Length];
			for (int i = 0; i < y.Length; i++)
				y[i] = Power(a[i], b[i]);
			return y;
		}

		/// <summary>
		/// Performs element-wise exponentiation with an <see cref="double"/> 2D array base,
		/// and an <see cref="int"/> array exponent.
		/// </summary>
		/// <param name="a">The base values.</param>
		/// <param name="b">The exponents.</param>
		/// <param name="axis">1 to match b with the rows of a, 2 to match b with the columns of a.</param>
		public static double[,] Power(double[,] a, int[] b, int axis)
		{
			// The axis values are 1-based; anything other than 1 or 2 throws before either array
			// is read.
			switch (axis)
			{
				case 1:
					return PowerFirstAxis(a, b);
				case 2:
					return PowerSecondAxis(a, b);
				default: throw new Exception("axis must be 1 or 2");
			}
		}

		/// <summary>
		/// Row i uses b[i]: a = [[0.5, 2], [3, 1]] with b = [2, 3] gives [[0.25, 4], [27, 1]].
		/// </summary>
		private static double[,] PowerFirstAxis(double[,] a, int[] b)
		{
			int r, c;
			GetMatBounds(a, out r, out c);
			if (r != b.Length)
			{
				if (b.Length == 1) return Power(a, b[0]);
				throw new Exception("b.Length does not equal the number of rows in a.");
			}

			double[,] y = new double[r, c];
			for (int i = 0; i < r; i++)
				for (int j = 0; j < c; j++)
					y[i, j] = Power(a[i, j], b[i]);

			return y;
		}

		/// <summary>
		/// Column j uses b[j]: a = [[0.5, 2], [3, 1]] with b = [2, 3] gives [[0.25, 8], [9, 1]].
		/// </summary>
		private static double[,] PowerSecondAxis(double[,] a, int[] b)
		{
			int r, c;
			GetMatBounds(a, out r, out c);
			if (c != b.Length)
			{
				if (b.Length == 1) return Power(a, b[0]);
				throw new Exception("b.Length does not match the number of columns in a.");
			}

			double[,] y = new double[r, c];
			for (int i = 0; i < r; i++)
				for (int j = 0; j < c; j++)
					y[i, j] = Power(a[i, j], b[j]);

			return y;
		}

		/// <summary>
		/// Performs element-wise exponentiation with an <see cref="double"/> array base,
		/// and an <see cref="int"/> 2D exponent.
		/// </summary>
		/// <param name="a">The base values.</param>
		/// <param name="b">The exponents.</param>
		/// <param name="axis">1 to match a with the rows of b, 2 to match a with the columns of b.</param>
		public static double[,] Power(double[] a, int[,] b, int axis)
		{
			// The list holds the bases and the table holds the exponents, so the public (double[],
			// int[,]) axis overloads are chosen.
			switch (axis)
			{
				case 1:
					return PowerFirstAxis(a, b);
				case 2:
					return PowerSecondAxis(a, b);
				default: throw new Exception("axis is not 1 or 2");
			}
		}

		/// <summary>
		/// Performs "by-value" or "multi-dimensional scalar" operation on a[] and b[,]
		/// in which each row of b is operated upon with a[i] across the row.
		/// </summary>
		/// <param name="a">The left-hand array.</param>
		/// <param name="b">The 2D right-hand array.</param>
		/// <returns>The results of a[i] op b[i, j].</returns>
		/// <remarks>
		/// Use <see cref="Power(double[],int[,],int)"/> to specify the dimension
		/// between a and b that is shared.
		/// </remarks>
		public static double[,] PowerFirstAxis(double[] a, int[,] b)
		{
			// Row i uses base a[i]: a = [0.5, 2] with b = [[1, 2], [3, -1]] gives [[0.5, 0.25],
			// [8, 0.5]].
			int r, c;
			GetMatBounds(b, out r, out c);
			if (r != a.Length)
			{
				if (a.Length == 1) return Power(a[0], b);
				throw new Exception("a.Length does not match the number of rows in b.");
			}

			double[,] y = new double[r, c];
			for (int i = 0; i < r; i++)
				for (int j = 0; j < c; j++)
					y[i, j] = Power(a[i], b[i, j]);

			return y;
		}

		/// <summary>
		/// Performs "by-policy" or "multi-dimensional scalar" operation on a[] and b[,]
		/// in which each columns of b is operated upon with each element of a[] down the column.
		/// </summary>
		/// <param name="a">The left-hand array.</param>
		/// <param name="b">The 2D right-hand array.</param>
		/// <returns>The results of a[j] op b[i, j].</returns>
		/// <remarks>
		/// Use <see cref="Power(double[],int[,],int)"/> to specify the dimension
		/// between a and b that is shared.
		/// </remarks>
		public static double[,] PowerSecondAxis(double[] a, int[,] b)
		{
			// Column j uses base a[j]: a = [0.5, 2] with b = [[1, 2], [3, -1]] gives [[0.5, 4],
			// [0.125, 0.5]].
			int r, c;
			GetMatBounds(b, out r, out c);
			if (c != a.Length)
			{
				if (a.Length == 1) return Power(a[0], b);
				throw new Exception("a.Length does not match the number of columns in b.");
			}

			double[,] y = new double[r, c];
			for (int i = 0; i < r; i++)
				for (int j = 0; j < c; j++)
					y[i, j] = Power(a[j], b[i, j]);

			return y;
		}

		/// <summary>
		/// Raises an <see cref="double"/> scalar to each <see cref="int"/> of an <see cref="int"/> 2D array.
		/// </summary>
		/// <param name="a">The base.</param>
		/// <param name="b">The exponents.</param>
		public static double[,] Power(double a, int[,] b)
		{
			// A zero base with a negative cell of b gives positive infinity in that cell.
			int r, c;
			GetMatBounds(b, out r, out c);
			double[,] y = new double[r, c];
			for (int i = 0; i < r; i++)
				for (int j = 0; j < c; j++) y[i, j] = Power(a, b[i, j]);
			return y;
		}

		/// <summary>
		/// Raises each <see cref="double"/> of an <see cref="double"/> 2D array to
		/// the <see cref="int"/> scalar exponent.
		/// </summary>
		/// <param name="a">The bases.</param>
		/// <param name="b">The exponent.</param>
		public static double[,] Power(double[,] a, int b)
		{
			// An even b makes negative bases positive and an odd b keeps their sign: -2 to the 3
			// is -8.
			int r, c;
			GetMatBounds(a, out r, out c);
			double[,] y = new double[r, c];
			for (int i = 0; i < r; i++)
				for (int j = 0; j < c; j++) y[i, j] = Power(a[i, j], b);
			return y;
		}

		/// <summary>
		/// Performs element-wise exponentiation between a <see cref="double"/> 2D array and an <see cref="int"/>
		/// 2D array.
		/// </summary>
		/// <param name="a">The bases.</param>
		/// <param name="b">The exponents.</param>
		/// <returns>An <see cref="double"/> array of results</returns>
		public static double[,] Power(double[,] a, int[,] b)
		{
			// The result is double even though the exponents are int, because a is double.
			int r1, c1, r2, c2;
			GetMatBounds(a, out r1, out c1);
			GetMatBounds(b, out r2, out c2);
			if (r1 != r2 || c1 != c2)
			{
				if (r1 == 1 && c1 == 1) return Power(a[0, 0], b);
				if (r2 == 1 && c2 == 1) return Power(a, b[0, 0]);
				throw new Exception("a and b are not the same shape.");
			}

			double[,] y = new double[r1, c1];
			for (int i = 0; i < r1; i++)
				for (int j = 0; j < c1; j++) y[i, j] = Power(a[i, j], b[i, j]);
			return y;
		}
		#endregion

		#region double, double
		/// <summary>
		/// Raise an <see cref="double"/> to an <see cref="double"/> power.
		/// </summary>
		/// <param name="a">The base.</param>
		/// <param name="b">The exponent.</param>
		/// <returns>The result of <see cref="Math.Pow"/>(a, b).</returns>
		public static double Power(double a, double b) { return Math.Pow(a, b); }

		/// <summary>
		/// Performs element-wise exponentiation with an <see cref="double"/> scalar base, and an <see cref="double"/> array exponent.
		/// </summary>
		/// <param name="a">The base.</param>
		/// <param name="b">The exponents.</param>
		/// <returns>The result of raising a to each element of b.</returns>
		public static double[] Power(double a, double[] b)
		{
			// NaN or infinite values pass straight into Math.Pow; nothing is filtered before the
			// call.
			double[] y = new double[b.Length];
			for (int i = 0; i < y.Length; i++) y[i] = Power(a, b[i]);
			return y;
		}

		/// <summary>
		/// Performs element-wise exponentiation with an <see cref="double"/> array base, and an <see cref="double"/> scalar exponent.
		/// </summary>
		/// <param name="a">The base values.</param>
		/// <param name="b">The exponent.</param>
		/// <returns>The result of raising each value in a with the exponent b.</returns>
		public static double[] Power(double[] a, double b)
		{
			// An empty a gives an empty result without any call to Math.Pow.
			double[] y = new double[a.Length];
			for (int i = 0; i < y.Length; i++) y[i] = Power(a[i], b);
			return y;
		}

		/// <summary>
		/// Performs element-wise exponentiation with an <see cref="double"/> array base, and an <see cref="double"/> array exponent.
		/// </summary>
		/// <param name="a">The base values.</param>
		/// <param name="b">The exponents.</param>
		/// <returns>The results of raising each base value by each exponent.</returns>
		/// <exception cref="Exception">a and b are not the same length.</exception>
		public static double[] Power(double[] a, double[] b)
		{
			// Spreading applies only when one side has exactly one element. Two arrays of
			// different lengths greater than 1, or a length 0 against a length 2, throw.
			if (a.Length != b.Length)
			{
				if (a.Length == 1) return Power(a[0], b);
				if (b.Length == 1) return Power(a, b[0]);
				throw new Exception("a.length != b.Length");
			}

			double[] y = new double[a.Length];
			for (int i = 0; i < y.Length; i++)
				y[i] = Power(a[i], b[i]);
			return y;
		}

		/// <summary>
		/// Performs element-wise exponentiation with an <see cref="double"/> 2D array base,
		/// and an <see cref="double"/> array exponent.
		/// </summary>
		/// <param name="a">The base values.</param>
		/// <param name="b">The exponents.</param>
		/// <param name="axis">1 to match b with the rows of a, 2 to match b with the columns of a.</param>
		public static double[,] Power(double[,] a, double[] b, int axis)
		{
			// The same axis convention as the other overloads: 1 for rows, 2 for columns.
			switch (axis)
			{
				case 1:
					return PowerFirstAxis(a, b);
				case 2:
					return PowerSecondAxis(a, b);
				default: throw new Exception("axis must be 1 or 2");
			}
		}

		/// <summary>
		/// Row i is raised to b[i]. With a 2x3 a, b must have 2 entries.
		/// </summary>
		private static double[,] PowerFirstAxis(double[,] a, double[] b)
		{
			int r, c;
			GetMatBounds(a, out r, out c);
			if (r != b.Length)
			{
				if (b.Length == 1) return Power(a, b[0]);
				throw new Exception("b.Length does not equal the number of rows in a.");
			}

			double[,] y = new double[r, c];
			for (int i = 0; i < r; i++)
				for (int j = 0; j < c; j++)
					y[i, j] = Power(a[i, j], b[i]);

			return y;
		}

		/// <summary>
		/// Column j is raised to b[j]. With a 2x3 a, b must have 3 entries.
		/// </summary>
		private static double[,] PowerSecondAxis(double[,] a, double[] b)
		{
			int r, c;
			GetMatBounds(a, out r, out c);
			if (c != b.Length)
			{
				if (b.Length == 1) return Power(a, b[0]);
				throw new Exception("b.Length does not match the number of columns in a.");
			}

			double[,] y = new double[r, c];
			for (int i = 0; i < r; i++)
				for (int j = 0; j < c; j++)
					y[i, j] = Power(a[i, j], b[j]);

			return y;
		}

		/// <summary>
		/// Performs element-wise exponentiation with an <see cref="double"/> array base,
		/// and an <see cref="double"/> 2D exponent.
		/// </summary>
		/// <param name="a">The base values.</param>
		/// <param name="b">The exponents.</param>
		/// <param name="axis">1 to match a with the rows of b, 2 to match a with the columns of b.</param>
		public static double[,] Power(double[] a, double[,] b, int axis)
		{
			// The list holds the bases and the table holds the exponents.
			switch (axis)
			{
				case 1:
					return PowerFirstAxis(a, b);
				case 2:
					return PowerSecondAxis(a, b);
				default: throw new Exception("axis is not 1 or 2");
			}
		}

		/// <summary>
		/// Performs "by-value" or "multi-dimensional scalar" operation on a[] and b[,]
		/// in which each row of b is operated upon with a[i] across the row.
		/// </summary>
		/// <param name="a">The left-hand array.</param>
		/// <param name="b">The 2D right-hand array.</param>
		/// <returns>The results of a[i] op b[i, j].</returns>
		/// <remarks>
		/// Use <see cref="Power(double[],double[,],int)"/> to specify the dimension
		/// between a and b that is shared.
		/// </remarks>
		public static double[,] PowerFirstAxis(double[] a, double[,] b)
		{
			// With b of shape 3x2, a must have 3 entries, one base per row.
			int r, c;
			GetMatBounds(b, out r, out c);
			if (r != a.Length)
			{
				if (a.Length == 1) return Power(a[0], b);
				throw new Exception("a.Length does not match the number of rows in b.");
			}

			double[,] y = new double[r, c];
			for (int i = 0; i < r; i++)
				for (int j = 0; j < c; j++)
					y[i, j] = Power(a[i], b[i, j]);

			return y;
		}

		/// <summary>
		/// Performs "by-policy" or "multi-dimensional scalar" operation on a[] and b[,]
		/// in which each columns of b is operated upon with each element of a[] down the column.
		/// </summary>
		/// <param name="a">The left-hand array.</param>
		/// <param name="b">The 2D right-hand array.</param>
		/// <returns>The results of a[j] op b[i, j].</returns>
		/// <remarks>
		/// Use <see cref="Power(double[],double[,],int)"/> to specify the dimension
		/// between a and b that is shared.
		/// </remarks>
		public static double[,] PowerSecondAxis(double[] a, double[,] b)
		{
			// With b of shape 3x2, a must have 2 entries, one base per column.
			int r, c;
			GetMatBounds(b, out r, out c);
			if (c != a.Length)
			{
				if (a.Length == 1) return Power(a[0], b);
				throw new Exception("a.Length does not match the number of columns in b.");
			}

			double[,] y = new double[r, c];
			for (int i = 0; i < r; i++)
				for (int j = 0; j < c; j++)
					y[i, j] = Power(a[j], b[i, j]);

			return y;
		}

		/// <summary>
		/// Raises an <see cref="double"/> scalar to each <see cref="double"/> of an <see cref="double"/> 2D array.
		/// </summary>
		/// <param name="a">The base.</param>
		/// <param name="b">The exponents.</param>
		public static double[,] Power(double a, double[,] b)
		{
			// The output has b's shape; an empty b gives an empty result.
			int r, c;
			GetMatBounds(b, out r, out c);
			double[,] y = new double[r, c];
			for (int i = 0; i < r; i++)
				for (int j = 0; j < c; j++) y[i, j] = Power(a, b[i, j]);
			return y;
		}

		/// <summary>
		/// Raises each <see cref="double"/> of an <see cref="double"/> 2D array to
		/// the <see cref="double"/> scalar exponent.
		/// </summary>
		/// <param name="a">The bases.</param>
		/// <param name="b">The exponent.</param>
		public static double[,] Power(double[,] a, double b)
		{
			// The output has a's shape; an empty a gives an empty result.
			int r, c;
			GetMatBounds(a, out r, out c);
			double[,] y = new double[r, c];
			for (int i = 0; i < r; i++)
				for (int j = 0; j < c; j++) y[i, j] = Power(a[i, j], b);
			return y;
		}

		/// <summary>
		/// Performs element-wise exponentiation between two <see cref="double"/>
		/// 2D arrays.
		/// </summary>
		/// <param name="a">The bases.</param>
		/// <param name="b">The exponents.</param>
		/// <returns>An <see cref="double"/> array of results</returns>
		public static double[,] Power(double[,] a, double[,] b)
		{
			// The shapes must match exactly unless one side is 1x1; a differing row count alone is
			// enough to throw.
			int r1, c1, r2, c2;
			GetMatBounds(a, out r1, out c1);
			GetMatBounds(b, out r2, out c2);
			if (r1 != r2 || c1 != c2)
			{
				if (r1 == 1 && c1 == 1) return Power(a[0, 0], b);
				if (r2 == 1 && c2 == 1) return Power(a, b[0, 0]);
				throw new Exception("a and b are not the same shape.");
			}

			double[,] y = new double[r1, c1];
			for (int i = 0; i < r1; i++)
				for (int j = 0; j < c1; j++) y[i, j] = Power(a[i, j], b[i, j]);
			return y;
		}
		#endregion

		#endregion

		#region Max

		#region bool, bool
		/// <summary>
		/// Finds the element-wise maximums of both <see cref="bool"/>s.
		/// </summary>
		/// <param name="a">One boolean.</param>
		/// <param name="b">Another boolean.</param>
		/// <returns>1 if either value is true, otherwise 0.</returns>
		public static int Max(bool a, bool b)
		{
			// Both values pass through ToAplBool so the comparison is numeric. The result is an
			// int, never a bool, and every Max overload here returns numbers rather than bools.
			return Math.Max(ToAplBool(a), ToAplBool(b));
		}

		/// <summary>
		/// Performs element-wise maximums between <paramref name="a"/> and b[0..n].
		/// </summary>
		/// <param name="a">A boolean.</param>
		/// <param name="b">An array of booleans.</param>
		/// <returns>The result of comparing <paramref name="a"/> with each element in <paramref name="b"/>.</returns>
		public static int[] Max(bool a, bool[] b)
		{
			// The int result has b's length; an empty b gives an empty array.
			int[] y = new int[b.Length];
			for (int i = 0; i < y.Length; i++) y[i] = Max(a, b[i]);
			return y;
		}

		/// <summary>
		/// Performs element-wise maximums between a[0..n] and <paramref name="b"/>.
		/// </summary>
		/// <param name="a">An array of booleans.</param>
		/// <param name="b">A boolean.</param>
		/// <returns>The result of comparing each element in <paramref name="a"/> with <paramref name="b"/>.</returns>
		public static int[] Max(bool[] a, bool b)
		{
			int[] y = new int[a.Length];
			for (int i = 0; i < y.Length; i++) y[i] = Max(a[i], b);
			return y;
		}

		/// <summary>
		/// Performs element-wise maximums between a[0..n] and b[0..n].
		/// </summary>
		/// <param name="a">An array of booleans.</param>
		/// <param name="b">An array of booleans.</param>
		/// <returns>The result of comparing a[i] with b[i].</returns>
		/// <exception cref="Exception">a[] and b[] are not the same length.</exception>
		public static int[] Max(bool[] a, bool[] b)
		{
			// A one-element side is spread only when the lengths differ; otherwise values are
			// paired by index.
			if (a.Length != b.Length)
			{
				if (a.Length == 1) return Max(a[0], b);
				if (b.Length == 1) return Max(a, b[0]);
				throw new Exception("a.length != b.Length");
			}

			int[] y = new int[a.Length];
			for (int i = 0; i < y.Length; i++)
				y[i] = Max(a[i], b[i]);
			return y;
		}

		/// <summary>
		/// Finds element-wise maximums between a multi-dimensional <see cref="bool"/> array
		/// and an <see cref="bool"/> array.
		/// </summary>
		/// <param name="a">The left-hand array.</param>
		/// <param name="b">The right-hand array.</param>
		/// <param name="axis">
		/// If equal to 1, axis means the first axis of <paramref name="a"/> is shared with
		/// <paramref name="b"/>.
		/// If equal to 2, axis means the second axis of <paramref name="a"/> is shared
		/// with <paramref name="b"/>.
		/// </param>
		/// <returns>A two-dimensional <see cref="int"/> array.</returns>
		/// <exception cref="Exception">axis was not 1 or 2.</exception>
		public static int[,] Max(bool[,] a, bool[] b, int axis)
		{
			// Axis 1 pairs b with a's rows and axis 2 with its columns; other values throw.
			switch (axis)
			{
				case 1:
					return MaxFirstAxis(a, b);
				case 2:
					return MaxSecondAxis(a, b);
				default: throw new Exception("axis must be 1 or 2");
			}
		}

		/// <summary>
		/// Finds element-wise maximums between a multi-dimensional <see cref="bool"/> array
		/// and an <see cref="bool"/> array.
		/// </summary>
		/// <param name="a">The left-hand array.</param>
		/// <param name="b">The right-hand array.</param>
		/// <returns>A two-dimensional <see cref="int"/> array</returns>
		/// <exception cref="Exception">b.Length was not equal to a.Rows unless b.Length was 1.</exception>
		/// <remarks>
		/// This code performs 'by-value' of 'multi-dimensional scalar' operations on
		/// a and b by pairing a[i, j] with b[i]. This vectorizes the operation
		/// row-by-row with each element in b applied across its row in a.
		/// </remarks>
		private static int[,] MaxFirstAxis(bool[,] a, bool[] b)
		{
			int r, c;
			GetMatBounds(a, out r, out c);
			// b must have one entry per row of a unless it has exactly one, in which case it is
			// compared with every cell.
			if (r != b.Length)
			{
				if (b.Length == 1) return Max(a, b[0]);
				throw new Exception("b.Length does not equal the number of rows in a.");
			}

			int[,] y = new int[r, c];
			for (int i = 0; i < r; i++)
				for (int j = 0; j < c; j++)
					y[i, j] = Max(a[i, j], b[i]);

			return y;
		}

		/// <summary>
		/// Finds element-wise maximums between a multidimensional <see cref="bool"/> array
		/// and an <see cref="bool"/> array.
		/// </summary>
		/// <param name="a">The left-hand array.</param>
		/// <param name="b">The right-hand array.</param>
		/// <returns>A two-dimensional <see cref="int"/> array</returns>
		/// <exception cref="Exception">b.Length was not equal to a.Columns unless b.Length was 1.</exception>
		/// <remarks>
		/// This code performs 'by-policy' of 'multi-dimensional scalar' operations on
		/// a and b by pairing a[i, j] with b[j]. This vectorizes the operation
		/// column-by-column with each element in b applied down its column in a.
		/// </remarks>
		private static int[,] MaxSecondAxis(bool[,] a, bool[] b)
		{
			int r, c;
			GetMatBounds(a, out r, out c);
			// b must have one entry per column of a unless it has exactly one.
			if (c != b.Length)
			{
				if (b.Length == 1) return Max(a, b[0]);
				throw new Exception("b.Length does not match the number of columns in a.");
			}

			int[,] y = new int[r, c];
			for (int i = 0; i < r; i++)
				for (int j = 0; j < c; j++)
					y[i, j] = Max(a[i, j], b[j]);

			return y;
		}

		/// <summary>
		/// Finds element-wise maximums between an <see cref="bool"/> array and a
		/// multi-dimensional <see cref="bool"/> array.
		/// </summary>
		/// <param name="a">The left-hand array.</param>
		/// <param name="b">The right-hand array.</param>
		/// <param name="axis">
		/// If equal to 1, axis means the first axis of <paramref name="b"/> is shared with
		/// <paramref name="a"/>.
		/// If equal to 2, axis means the second axis of <paramref name="b"/> is shared
		/// with <paramref name="a"/>.
		/// </param>
		/// <returns>A two-dimensional <see cref="int"/> array.</returns>
		/// <exception cref="Exception">axis was not 1 or 2.</exception>
		public static int[,] Max(bool[] a, bool[,] b, int axis)
		{
			// Here the list is on the left, so the public (bool[], bool[,]) axis overloads are
			// used.
			switch (axis)
			{
				case 1:
					return MaxFirstAxis(a, b);
				case 2:
					return MaxSecondAxis(a, b);
				default: throw new Exception("axis is not 1 or 2");
			}
		}

		/// <summary>
		/// Finds element-wise maximums between an <see cref="bool"/> array and a
		/// multi-dimensional <see cref="bool"/> array.
		/// </summary>
		/// <param name="a">The left-hand array.</param>
		/// <param name="b">The right-hand array.</param>
		/// <returns>A two-dimensional <see cref="int"/> array</returns>
		/// <exception cref="Exception">a.Length was not equal to b.Rows unless a.Length was 1.</exception>
		/// <remarks>
		/// This code performs 'by-value' of 'multi-dimensional scalar' operations on
		/// a and b by pairing b[i, j] with a[i]. This vectorizes the operation
		/// row-by-row with each element in a applied across its row in b.
		/// </remarks>
		public static int[,] MaxFirstAxis(bool[] a, bool[,] b)
		{
			int r, c;
			GetMatBounds(b, out r, out c);
			// The length of a must equal b's row count; a one-element a is compared with every
			// cell.
			if (r != a.Length)
			{
				if (a.Length == 1) return Max(a[0], b);
				throw new Exception("a.Length does not match the number of rows in b.");
			}

			int[,] y = new int[r, c];
			for (int i = 0; i < r; i++)
				for (int j = 0; j < c; j++)
					y[i, j] = Max(a[i], b[i, j]);

			return y;
		}

		/// <summary>
		/// Finds element-wise maximums between an <see cref="bool"/> array and a
		/// multi-dimensional <see cref="bool"/> array.
		/// </summary>
		/// <param name="a">The left-hand array.</param>
		/// <param name="b">The right-hand array.</param>
		/// <returns>A two-dimensional <see cref="int"/> array</returns>
		/// <exception cref="Exception">a.Length was not equal to b.Columns unless a.Length was 1.</exception>
		/// <remarks>
		/// This code performs 'by-policy' of 'multi-dimensional scalar' operations on
		/// a and b by pairing b[i, j] with a[j]. This vectorizes the operation
		/// column-by-column with each element in a applied down its column in b.
		/// </remarks>
		public static int[,] MaxSecondAxis(bool[] a, bool[,] b)
		{
			int r, c;
			GetMatBounds(b, out r, out c);
			// The length of a must equal b's column count; a one-element a is compared with every
			// cell.
			if (c != a.Length)
			{
				if (a.Length == 1) return Max(a[0], b);
				throw new Exception("a.Length does not match the number of columns in b.");
			}

			int[,] y = new int[r, c];
			for (int i = 0; i < r; i++)
				for (int j = 0; j < c; j++)
					y[i, j] = Max(a[j], b[i, j]);

			return y;
		}

		/// <summary>
		/// Finds element-wise maximums on an <see cref="bool"/> scalar and an <see cref="bool"/>
		/// 2D array.
		/// </summary>
		/// <param name="a">The <see cref="bool"/> value to compare.</param>
		/// <param name="b">The <see cref="bool"/>[,] array to evaluate.</param>
		public static int[,] Max(bool a, bool[,] b)
		{
			// Cells come back as ints with b's shape, so the result can go into the int overloads
			// but not back into the bool ones.
			int r, c;
			GetMatBounds(b, out r, out c);
			int[,] y = new int[r, c];
			for (int i = 0; i < r; i++)
				for (int j = 0; j < c; j++) y[i, j] = Max(a, b[i, j]);
			return y;
		}

		/// <summary>
		/// Finds element-wise maximums on an <see cref="bool"/> 2D array and an
		/// <see cref="bool"/> scalar.
		/// </summary>
		/// <param name="a">The <see cref="bool"/>[,] array to evaluate.</param>
		/// <param name="b">The <see cref="bool"/> value to compare.</param>
		public static int[,] Max(bool[,] a, bool b)
		{
			// Cells come back as ints with a's shape, so the result can go into the int overloads
			// but not back into the bool ones.
			int r, c;
			GetMatBounds(a, out r, out c);
			int[,] y = new int[r, c];
			for (int i = 0; i < r; i++)
				for (int j = 0; j < c; j++) y[i, j] = Max(a[i, j], b);
			return y;
		}

		/// <summary>
		/// Finds the element-wise maximums between two <see cref="bool"/> 2D arrays.
		/// </summary>
		/// <param name="a">The <see cref="bool"/>[,] left-hand array.</param>
		/// <param name="b">The <see cref="bool"/>[,] right-hand array.</param>
		/// <returns>The result of finding maximums between each element
		/// <paramref name="a"/>[i, j] with <paramref name="b"/>[i, j].</returns>
		/// <remarks>
		/// If the shapes differ and either array is 1x1, its single element is
		/// compared with every element of the other array.
		/// </remarks>
		public static int[,] Max(bool[,] a, bool[,] b)
		{
			int r1, c1, r2, c2;
			GetMatBounds(a, out r1, out c1);
			GetMatBounds(b, out r2, out c2);
			// The shapes must match exactly unless one side is 1x1.
			if (r1 != r2 || c1 != c2)
			{
				if (r1 == 1 && c1 == 1) return Max(a[0, 0], b);
				if (r2 == 1 && c2 == 1) return Max(a, b[0, 0]);
				throw new Exception("a and b are not the same shape.");
			}

			int[,] y = new int[r1, c1];
			for (int i = 0; i < r1; i++)
				for (int j = 0; j < c1; j++) y[i, j] = Max(a[i, j], b[i, j]);
			return y;
		}
		#endregion

		#region bool, int
		/// <summary>
		/// Finds the maximum of a <see cref="bool"/> and an integer.
		/// </summary>
		/// <param name="a">A boolean.</param>
		/// <param name="b">An integer.</param>
		/// <returns>The larger of the two values.</returns>
		public static int Max(bool a, int b)
		{
			// The bool side can only raise b, never lower it: the result is b or ToAplBool(a),
			// whichever is larger.
			return Math.Max(ToAplBool(a), b);
		}

		/// <summary>
		/// Performs element-wise maximums between <paramref name="a"/> and b[0..n].
		/// </summary>
		/// <param name="a">A boolean.</param>
		/// <param name="b">An array of integers.</param>
		/// <returns>The result of comparing <paramref name="a"/> with each element in <paramref name="b"/>.</returns>
		public static int[] Max(bool a, int[] b)
		{
			// Each result is either b[i] unchanged or ToAplBool(a); an empty b gives an empty
			// array.
			int[] y = new int[b.Length];
			for (int i = 0; i < y.Length; i++) y[i] = Max(a, b[i]);
			return y;
		}

		/// <summary>
		/// Performs element-wise maximums between a[0..n] and <paramref name="b"/>.
		/// </summary>
		/// <param name="a">An array of booleans.</param>
		/// <param name="b">An integer.</param>
		/// <returns>The result of comparing each element in <paramref name="a"/> with <paramref name="b"/>.</returns>
		public static int[] Max(bool[] a, int b)
		{
			// With a fixed b, each cell is b or the converted a[i], whichever is larger.
			int[] y = new int[a.Length];
			for (int i = 0; i < y.Length; i++) y[i] = Max(a[i], b);
			return y;
		}

		/// <summary>
		/// Performs element-wise maximums between a[0..n] and b[0..n].
		/// </summary>
		/// <param name="a">An array of booleans.</param>
		/// <param name="b">An array of integers.</param>
		/// <returns>The result of comparing a[i] with b[i].</returns>
		/// <exception cref="Exception">a[] and b[] are not the same length.</exception>
		public static int[] Max(bool[] a, int[] b)
		{
			// For example, a one-element a against three ints compares that single bool with each
			// int.
			if (a.Length != b.Length)
			{
				if (a.Length == 1) return Max(a[0], b);
				if (b.Length == 1) return Max(a, b[0]);
				throw new Exception("a.length != b.Length");
			}

			int[] y = new int[a.Length];
			for (int i = 0; i < y.Length; i++)
				y[i] = Max(a[i], b[i]);
			return y;
		}

		/// <summary>
		/// Finds element-wise maximums between a multi-dimensional <see cref="bool"/> array and an integer array.
		/// </summary>
		/// <param name="a">The left-hand array.</param>
		/// <param name="b">The right-hand array.</param>
		/// <param name="axis">
		/// If equal to 1, axis means the first axis of <paramref name="a"/> is shared with
		/// <paramref name="b"/>.
		/// If equal to 2, axis means the second axis of <paramref name="a"/> is shared
		/// with <paramref name="b"/>.
		/// </param>
		/// <returns>A two-dimensional integer array.</returns>
		/// <exception cref="Exception">axis was not 1 or 2.</exception>
		public static int[,] Max(bool[,] a, int[] b, int axis)
		{
			// Any axis other than 1 or 2 throws before either array is read.
			switch (axis)
			{
				case 1:
					return MaxFirstAxis(a, b);
				case 2:
					return MaxSecondAxis(a, b);
				default: throw new Exception("axis must be 1 or 2");
			}
		}

		/// <summary>
		/// Finds element-wise maximums between a multi-dimensional <see cref="bool"/> array and an integer array.
		/// </summary>
		/// <param name="a">The left-hand array.</param>
		/// <param name="b">The right-hand array.</param>
		/// <returns>A two-dimensional integer array</returns>
		/// <exception cref="Exception">b.Length was not equal to a.Rows unless b.Length was 1.</exception>
		/// <remarks>
		/// This code performs 'by-value' of 'multi-dimensional scalar' operations on
		/// a and b by pairing a[i, j] with b[i]. This vectorizes the operation
		/// row-by-row with each element in b applied across its row in a.
		/// </remarks>
		private static int[,] MaxFirstAxis(bool[,] a, int[] b)
		{
			int r, c;
			GetMatBounds(a, out r, out c);
			// b[i] is compared with every cell of row i of a.
			if (r != b.Length)
			{
				if (b.Length == 1) return Max(a, b[0]);
				throw new Exception("b.Length does not equal the number of rows in a.");
			}

			int[,] y = new int[r, c];
			for (int i = 0; i < r; i++)
				for (int j = 0; j < c; j++)
					y[i, j] = Max(a[i, j], b[i]);

			return y;
		}

		/// <summary>
		/// Finds element-wise maximums between a multidimensional <see cref="bool"/> array and an integer array.
		/// </summary>
		/// <param name="a">The left-hand array.</param>
		/// <param name="b">The right-hand array.</param>
		/// <returns>A two-dimensional integer array</returns>
		/// <exception cref="Exception">b.Length was not equal to a.Columns unless b.Length was 1.</exception>
		/// <remarks>
		/// This code performs 'by-policy' of 'multi-dimensional scalar' operations on
		/// a and b by pairing a[i, j] with b[j]. This vectorizes the operation
		/// column-by-column with each element in b applied down its column in a.
		/// </remarks>
		private static int[,] MaxSecondAxis(bool[,] a, int[] b)
		{
			int r, c;
			GetMatBounds(a, out r, out c);
			// b[j] is compared with every cell of column j of a.
			if (c != b.Length)
			{
				if (b.Length == 1) return Max(a, b[0]);
				throw new Exception("b.Length does not match the number of columns in a.");
			}

			int[,] y = new int[r, c];
			for (int i = 0; i < r; i++)
				for (int j = 0; j < c; j++)
					y[i, j] = Max(a[i, j], b[j]);

			return y;
		}

		/// <summary>
		/// Finds element-wise maximums between a <see cref="bool"/> array and a multi-dimensional integer array.
		/// </summary>
		/// <param name="a">The left-hand array.</param>
		/// <param name="b">The right-hand array.</param>
		/// <param name="axis">
		/// If equal to 1, axis means the first axis of <paramref name="b"/> is shared with
		/// <paramref name="a"/>.
		/// If equal to 2, axis means the second axis of <paramref name="b"/> is shared
		/// with <paramref name="a"/>.
		/// </param>
		/// <returns>A two-dimensional integer array.</returns>
		/// <exception cref="Exception">axis was not 1 or 2.</exception>
		public static int[,] Max(bool[] a, int[,] b, int axis)
		{
			// The list is the bool side here and the table holds the ints.
			switch (axis)
			{
				case 1:
					return MaxFirstAxis(a, b);
				case 2:
					return MaxSecondAxis(a, b);
				default: throw new Exception("axis is not 1 or 2");
			}
		}

		/// <summary>
		/// Finds element-wise maximums between a <see cref="bool"/> array and a multi-dimensional integer array.
		/// </summary>
		/// <param name="a">The left-hand array.</param>
		/// <param name="b">The right-hand array.</param>
		/// <returns>A two-dimensional integer array</returns>
		/// <exception cref="Exception">a.Length was not equal to b.Rows unless a.Length was 1.</exception>
		/// <remarks>
		/// This code performs 'by-value' of 'multi-dimensional scalar' operations on
		/// a and b by pairing b[i, j] with a[i]. This vectorizes the operation
		/// row-by-row with each element in a applied across its row in b.
		/// </remarks>
		public static int[,] MaxFirstAxis(bool[] a, int[,] b)
		{
			int r, c;
			GetMatBounds(b, out r, out c);
			// a[i] is compared with every int in row i of b.
			if (r != a.Length)
			{
				if (a.Length == 1) return Max(a[0], b);
				throw new Exception("a.Length does not match the number of rows in b.");
			}

			int[,] y = new int[r, c];
			for (int i = 0; i < r; i++)
				for (int j = 0; j < c; j++)
					y[i, j] = Max(a[i], b[i, j]);

			return y;
		}

		/// <summary>
		/// Finds element-wise maximums between a <see cref="bool"/> array and a multi-dimensional integer array.
		/// </summary>
		/// <param name="a">The left-hand array.</param>
		/// <param name="b">The right-hand array.</param>
		/// <returns>A two-dimensional integer array</returns>
		/// <exception cref="Exception">a.Length was not equal to b.Columns unless a.Length was 1.</exception>
		/// <remarks>
		/// This code performs 'by-policy' of 'multi-dimensional scalar' operations on
		/// a and b by pairing b[i, j] with a[j]. This vectorizes the operation
		/// column-by-column with each element in a applied down its column in b.
		/// </remarks>
		public static int[,] MaxSecondAxis(bool[] a, int[,] b)
		{
			int r, c;
			GetMatBounds(b, out r, out c);
			// a[j] is compared with every int in column j of b.
			if (c != a.Length)
			{
				if (a.Length == 1) return Max(a[0], b);
				throw new Exception("a.Length does not match the number of columns in b.");
			}

			int[,] y = new int[r, c];
			for (int i = 0; i < r; i++)
				for (int j = 0; j < c; j++)
					y[i, j] = Max(a[j], b[i, j]);

			return y;
		}

		/// <summary>
		/// Finds element-wise maximums on an <see cref="bool"/> scalar and an integer 2D array.
		/// </summary>
		/// <param name="a">The <see cref="bool"/> value to compare.</param>
		/// <param name="b">The integer[,] array to evaluate.</param>
		public static int[,] Max(bool a, int[,] b)
		{
			// The output has b's shape, and each cell is at least ToAplBool(a).
			int r, c;
			GetMatBounds(b, out r, out c);
			int[,] y = new int[r, c];
			for (int i = 0; i < r; i++)
				for (int j = 0; j < c; j++) y[i, j] = Max(a, b[i, j]);
			return y;
		}

		/// <summary>
		/// Finds element-wise maximums on an <see cref="bool"/> 2D array and an integer scalar.
		/// </summary>
		/// <param name="a">The <see cref="bool"/>[,] array to evaluate.</param>
		/// <param name="b">The integer value to compare.</param>
		public static int[,] Max(bool[,] a, int b)
		{
			// The output has a's shape, and each cell is at least b.
			int r, c;
			GetMatBounds(a, out r, out c);
			int[,] y = new int[r, c];
			for (int i = 0; i < r; i++)
				for (int j = 0; j < c; j++) y[i, j] = Max(a[i, j], b);
			return y;
		}

		/// <summary>
		/// Finds the element-wise maximums between a <see cref="bool"/> 2D array and an integer 2D array.
		/// </summary>
		/// <param name="a">The <see cref="bool"/>[,] left-hand array.</param>
		/// <param name="b">The integer[,] right-hand array.</param>
		/// <returns>The result of finding maximums between each element
		/// <paramref name="a"/>[i, j] with <paramref name="b"/>[i, j].</returns>
		/// <remarks>
		/// If the shapes differ and either array is 1x1, its single element is
		/// compared with every element of the other array.
		/// </remarks>
		public static int[,] Max(bool[,] a, int[,] b)
		{
			int r1, c1, r2, c2;
			GetMatBounds(a, out r1, out c1);
			GetMatBounds(b, out r2, out c2);
			// The shapes must match exactly unless one side is 1x1; a 1x1 bool or int is spread
			// over the other array.
			if (r1 != r2 || c1 != c2)
			{
				if (r1 == 1 && c1 == 1) return Max(a[0, 0], b);
				if (r2 == 1 && c2 == 1) return Max(a, b[0, 0]);
				throw new Exception("a and b are not the same shape.");
			}

			int[,] y = new int[r1, c1];
			for (int i = 0; i < r1; i++)
				for (int j = 0; j < c1; j++) y[i, j] = Max(a[i, j], b[i, j]);
			return y;
		}
		#endregion

		#region bool, double
		/// <summary>
		/// Finds the maximum of a <see cref="bool"/> and a double.
		/// </summary>
		/// <param name="a">A boolean.</param>
		/// <param name="b">A double.</param>
		/// <returns>The larger of the two values.</returns>
		public static double Max(bool a, double b)
		{
			// ToAplBool(a) is widened to double and compared with Math.Max, which returns NaN
			// whenever b is NaN, whatever a is.
			return Math.Max(ToAplBool(a), b);
		}

		/// <summary>
		/// Performs element-wise maximums between <paramref name="a"/> and b[0..n].
		/// </summary>
		/// <param name="a">A boolean.</param>
		/// <param name="b">An array of doubles.</param>
		/// <returns>The result of comparing <paramref name="a"/> with each element in <paramref name="b"/>.</returns>
		public static double[] Max(bool a, double[] b)
		{
			// Results are double because b is double; each NaN in b stays NaN in the result.
			double[] y = new double[b.Length];
			for (int i = 0; i < y.Length; i++) y[i] = Max(a, b[i]);
			return y;
		}

		/// <summary>
		/// Performs element-wise maximums between a[0..n] and <paramref name="b"/>.
		/// </summary>
		/// <param name="a">An array of booleans.</param>
		/// <param name="b">A double.</param>
		/// <returns>The result of comparing each element in <paramref name="a"/> with <paramref name="b"/>.</returns>
		public static double[] Max(bool[] a, double b)
		{
			// The same b is compared with each converted a[i]; a NaN b makes every cell NaN.
			double[] y = new double[a.Length];
			for (int i = 0; i < y.Length; i++) y[i] = Max(a[i], b);
			return y;
		}

		/// <summary>
		/// Performs element-wise maximums between a[0..n] and b[0..n].
		/// </summary>
		/// <param name="a">An array of booleans.</param>
		/// <param name="b">An array of doubles.</param>
		/// <returns>The result of comparing a[i] with b[i].</returns>
		/// <exception cref="Exception">a[] and b[] are not the same length.</exception>
		public static double[] Max(bool[] a, double[] b)
		{
			// Equal lengths pair by index; otherwise only a one-element side is spread.
			if (a.Length != b.Length)
			{
				if (a.Length == 1) return Max(a[0], b);
				if (b.Length == 1) return Max(a, b[0]);
				throw new Exception("a.length != b.Length");
			}

			double[] y = new double[a.Length];
			for (int i = 0; i < y.Length; i++)
				y[i] = Max(a[i], b[i]);
			return y;
		}

		/// <summary>
		/// Finds element-wise maximums between a multi-dimensional <see cref="bool"/> array and a double array.
		/// </summary>
		/// <param name="a">The left-hand array.</param>
		/// <param name="b">The right-hand array.</param>
		/// <param name="axis">
		/// If equal to 1, axis means the first axis of <paramref name="a"/> is shared with
		/// <paramref name="b"/>.
		/// If equal to 2, axis means the second axis of <paramref name="a"/> is shared
		/// with <paramref name="b"/>.
		/// </param>
		/// <returns>A two-dimensional double array.</returns>
		/// <exception cref="Exception">axis was not 1 or 2.</exception>
		public static double[,] Max(bool[,] a, double[] b, int axis)
		{
			// Axis 1 matches b with the rows of a and axis 2 with its columns.
			switch (axis)
			{
				case 1:
					return MaxFirstAxis(a, b);
				case 2:
					return MaxSecondAxis(a, b);
				default: throw new Exception("axis must be 1 or 2");
			}
		}

		/// <summary>
		/// Finds element-wise maximums between a multi-dimensional <see cref="bool"/> array and a double array.
		/// </summary>
		/// <param name="a">The left-hand array.</param>
		/// <param name="b">The right-hand array.</param>
		/// <returns>A two-dimensional double array</returns>
		/// <exception cref="Exception">b.Length was not equal to a.Rows unless b.Length was 1.</exception>
		/// <remarks>
		/// This code performs 'by-value' of 'multi-dimensional scalar' operations on
		/// a and b by pairing a[i, j] with b[i]. This vectorizes the operation
		/// row-by-row with each element in b applied across its row in a.
		/// </remarks>
		private static double[,] MaxFirstAxis(bool[,] a, double[] b)
		{
			int r, c;
			GetMatBounds(a, out r, out c);
			// b[i] is compared with every cell of row i of a; a one-entry b is compared with all
			// cells.
			if (r != b.Length)
			{
				if (b.Length == 1) return Max(a, b[0]);
				throw new Exception("b.Length does not equal the number of rows in a.");
			}

			double[,] y = new double[r, c];
			for (int i = 0; i < r; i++)
				for (int j = 0; j < c; j++)
					y[i, j] = Max(a[i, j], b[i]);

			return y;
		}

		/// <summary>
		/// Finds element-wise maximums between a multidimensional <see cref="bool"/> array and a double array.
		/// </summary>
		/// <param name="a">The left-hand array.</param>
		/// <param name="b">The right-hand array.</param>
		/// <returns>A two-dimensional double array</returns>
		/// <exception cref="Exception">b.Length was not equal to a.Columns unless b.Length was 1.</exception>
		/// <remarks>
		/// This code performs 'by-policy' of 'multi-dimensional scalar' operations on
		/// a and b by pairing a[i, j] with b[j]. This vectorizes the operation
		/// column-by-column with each element in b applied down its column in a.
		/// </remarks>
		private static double[,] MaxSecondAxis(bool[,] a, double[] b)
		{
			int r, c;
			GetMatBounds(a, out r, out c);
			// b[j] is compared with every cell of column j of a; a one-entry b is compared with
			// all cells.
			if (c != b.Length)
			{
				if (b.Length == 1) return Max(a, b[0]);
				throw new Exception("b.Length does not match the number of columns in a.");
			}

			double[,] y = new double[r, c];
			for (int i = 0; i < r; i++)
				for (int j = 0; j < c; j++)
					y[i, j] = Max(a[i, j], b[j]);

			return y;
		}

		/// <summary>
		/// Finds element-wise maximums between a <see cref="bool"/> array and a multi-dimensional double array.
		/// </summary>
		/// <param name="a">The left-hand array.</param>
		/// <param name="b">The right-hand array.</param>
		/// <param name="axis">
		/// If equal to 1, axis means the first axis of <paramref name="b"/> is shared with
		/// <paramref name="a"/>.
		/// If equal to 2, axis means the second axis of <paramref name="b"/> is shared
		/// with <paramref name="a"/>.
		/// </param>
		/// <returns>A two-dimensional double array.</returns>
		/// <exception cref="Exception">axis was not 1 or 2.</exception>
		public static double[,] Max(bool[] a, double[,] b, int axis)
		{
			// The list is the bool side and the table holds doubles; the same 1-or-2 axis rule
			// applies.
			switch (axis)
			{
				case 1:
					return MaxFirstAxis(a, b);
				case 2:
					return MaxSecondAxis(a, b);
				default: throw new Exception("axis is not 1 or 2");
			}
		}
		#endregion

		#endregion
	}
}

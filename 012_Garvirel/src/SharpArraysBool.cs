using System;

namespace Garvirel
{
	public sealed partial class SharpArrays
	{
		/// <summary>
		/// Performs an <c>Or</c> reduction operation across each matching column of <c>a</c> and <c>b</c>.
		/// </summary>
		/// <param name="a">Input data.</param>
		/// <param name="b">Input data.</param>
		/// <returns>A row vector containing the reduced data.</returns>
		/// <exception cref="System.Exception">If the length of <c>b</c> does not match the number of columns in <c>a</c>.</exception>
		public static bool[] OrNE(bool[,] a, double[] b)
		{
			// The bounds come from the shared helper; aHeight is the row count of a and aWidth is
			// its column count.
			int aHeight, aWidth;
			GetMatBounds(a, out aHeight, out aWidth);

			// The shape check runs before the empty test, so a mismatched pair throws even when
			// one side is empty.
			if (aWidth != b.Length) throw new System.Exception("The number of columns in a must match the length of b.");

			// special case for row. Tail of empty matrix.
			var result = new bool[aHeight];
			// With no columns there is nothing to fold, so every row reduces to false. For
			// example, a 3x0 matrix with an empty b gives three false values.
			if (b.Length == 0)
			{
				// This only restates the default values; the result would be the same without it.
				for (var column = 0; column < result.Length; ++column)
					result[column] = false;
				return result;
			}

			// The loop variable is named column but indexes the rows of a; there is one result per
			// row.
			for (var column = 0; column < aHeight; ++column)
			{
				// The fold is seeded from the last column and then walks left to index 0. This
				// right-to-left order matches an APL reduction, so keep it if Or is ever not
				// commutative.
				var row = Or(false, NE(a[column, aWidth - 1], b[aWidth - 1]));
				// This starts at aWidth - 2 because the last column was already used as the seed.
				// A width of 1 skips the loop.
				for (var i = aWidth - 2; i >= 0; --i)
					row = Or(row, NE(a[column, i], b[i]));
				
				result[column] = row;
			}

			return result;
		}

		/// <summary>
		/// Performs a <c>Or</c> matrix multiplication on matrices <c>a</c> and <c>b</c>.
		/// </summary>
		/// <param name="a">The left-hand matrix.</param>
		/// <param name="b">The right-hand matrix.</param>
		/// <returns>The result of the matrix multiplication (a * b).</returns>
		/// <exception cref="System.Exception">If the number of rows in <c>b</c> does not match the number of columns in <c>a</c>.</exception>
		public static bool[,] OrNE(bool[,] a, double[,] b)
		{
			// This is an inner-product shape: a is aHeight x aWidth and b is bHeight x bWidth, and
			// the result is aHeight x bWidth.
			int aHeight, aWidth;
			GetMatBounds(a, out aHeight, out aWidth);

			int bHeight, bWidth;
			GetMatBounds(b, out bHeight, out bWidth);

			// The shared dimension must agree. For example, 3x4 with 4x2 is accepted, but 3x4 with
			// 3x2 throws.
			if (aWidth != bHeight) throw new System.Exception("The number of columns in a must match the number of rows in b.");

			// special case for tail of empty matrix.
			/// <example>OrNE(new bool[3, 0], new double[0, 2]);</example>
			/// <returns>3x2 matrix of false.</returns>
			var result = new bool[aHeight, bWidth];
			// An empty shared dimension still yields a full aHeight x bWidth result of false
			// values, not an empty one.
			if (aWidth == 0)
			{
				for (int row = 0; row < aHeight; ++row)
					for (int column = 0; column < bWidth; ++column)
						result[row, column] = false;
				return result;
			}

			// Each cell combines row `row` of a with column `column` of b over the shared index i.
			for (int row = 0; row < aHeight; ++row)
				for (int column = 0; column < bWidth; ++column)
				{
					// The seed pairs the last column of a with the last row of b, and the inner
					// loop walks i down to 0.
					var value = Or(false, NE(a[row, aWidth - 1], b[aWidth - 1, column]));
					for (int i = aWidth - 2; i >= 0; --i)
						value = Or(value, NE(a[row, i], b[i, column]));

					result[row, column] = value;
				}

			return result;
		}

		/// <summary>
		/// Performs an <c>Or</c> reduction operation on data.
		/// </summary>
		/// <param name="a">Input data.</param>
		/// <param name="b">Input data.</param>
		/// <returns>A reduced element.</returns>
		public static bool OrNE(double a, bool[] b)
		{
			// special case for tail of empty array.
			/// <example>OrNE(0.0, new bool[0]);</example>
			/// <returns>A false value.</returns>
			if (b.Length == 0) return false;

			// Every element of b is paired with the same scalar a, working from the last element
			// to the first.
			var result = Or(false, NE(a, b[b.Length - 1]));
			for (var i = b.Length - 2; i >= 0; --i)
				result = Or(result, NE(a, b[i]));

			return result;
		}

		/// <summary>
		/// Performs an <c>Or</c> reduction operation on data.
		/// </summary>
		/// <param name="a">Input data.</param>
		/// <param name="b">Input data.</param>
		/// <returns>A reduced element.</returns>
		public static bool OrNE(double[] a, bool b)
		{
			// special case for tail of empty array.
			/// <example>OrNE(new double[0], false);</example>
			/// <returns>A false value.</returns>
			if (a.Length == 0) return false;

			// The scalar b is paired with each element of a, from the last element down to the
			// first.
			var result = Or(false, NE(a[a.Length - 1], b));
			for (var i = a.Length - 2; i >= 0; --i)
				result = Or(result, NE(a[i], b));

			return result;
		}

		/// <summary>
		/// Performs an <c>Or</c> reduction operation on data.
		/// </summary>
		/// <param name="a">Input data.</param>
		/// <param name="b">Input data.</param>
		/// <returns>A reduced element.</returns>
		/// <exception cref="System.Exception">If the length of <c>a</c> does not match the length of <c>b</c>.</exception>
		public static bool OrNE(double[] a, bool[] b)
		{
			// The lengths must match exactly. This check comes before the empty test, so empty
			// with non-empty throws.
			if (a.Length != b.Length) throw new System.Exception("The length of a and b must match.");

			// special case for tail of empty array.
			/// <example>OrNE(new double[0], new bool[0]);</example>
			/// <returns>A false value.</returns>
			if (a.Length == 0) return false;

			// Both arrays have the same length here, so b.Length - 1 and a.Length - 1 are the same
			// index.
			var result = Or(false, NE(a[a.Length - 1], b[b.Length - 1]));
			for (var i = a.Length - 2; i >= 0; --i)
				result = Or(result, NE(a[i], b[i]));

			return result;
		}

		/// <summary>
		/// Performs an <c>Or</c> matrix multiplication on matrices <c>a</c> and <c>b</c>.
		/// </summary>
		/// <param name="a">The left-hand matrix.</param>
		/// <param name="b">The right-hand matrix.</param>
		/// <returns>The result of the matrix multiplication (a * b).</returns>
		public static bool[] OrNE(double a, bool[,] b)
		{
			// There is no shape check here; any matrix is accepted because a is a scalar.
			int height, width;
			GetMatBounds(b, out height, out width);

			// special case for tail of empty matrix.
			var result = new bool[width];
			// A matrix with no rows gives width false values. For example, a 0x4 matrix gives four
			// false values.
			if (height == 0) return result;

			// Each column is reduced down its rows, from the bottom row up to row 0.
			for (var column = 0; column < width; ++column)
			{
				var value = Or(false, NE(a, b[height - 1, column]));
				for (var i = height - 2; i >= 0; --i)
					value = Or(value, NE(a, b[i, column]));

				result[column] = value;
			}

			return result;
		}

		/// <summary>
		/// Performs a <c>Or</c> matrix multiplication on matrices <c>a</c> and <c>b</c>.
		/// </summary>
		/// <param name="a">The left-hand matrix.</param>
		/// <param name="b">The right-hand matrix.</param>
		/// <returns>The result of the matrix multiplication (a * b).</returns>
		public static bool[] OrNE(double[,] a, bool b)
		{
			// There is no shape check; the scalar b is paired with every element of a.
			int height, width;
			GetMatBounds(a, out height, out width);

			// There is one result per row of a. The default false values stand when width is 0.
			var result = new bool[height];
			// A matrix with no columns gives height false values. For example, a 3x0 matrix gives
			// three false values.
			if (width == 0) return result;

			// Each row is reduced from its last column leftward to column 0.
			for (var row = 0; row < height; ++row)
			{
				var value = Or(false, NE(a[row, width - 1], b));
				for (var column = width - 2; column >= 0; --column)
					value = Or(value, NE(a[row, column], b));

				result[row] = value;
			}

			return result;
		}

		/// <summary>
		/// Performs a <c>Or</c> matrix multiplication on matrices <c>a</c> and <c>b</c>.
		/// </summary>
		/// <param name="a">The left-hand matrix.</param>
		/// <param name="b">The right-hand matrix.</param>
		/// <returns>The result of the matrix multiplication (a * b).</returns>
		public static bool[] OrNE(double[] a, bool[,] b)
		{
			// Vector a runs down the rows of b, so its length must equal b's row count.
			int height, width;
			GetMatBounds(b, out height, out width);
			// Because this check comes first, an empty a with a non-empty b still throws.
			if (a.Length != height) throw new System.Exception("The length of a must match the number of rows in b.");

			// special case for row. Tail of empty matrix.
			var result = new bool[width];
			// When a is empty, height is 0 as well, so each of the width columns reduces to false.
			if (a.Length == 0)
			{
				for (int i = 0; i < result.Length; ++i)
					result[i] = false;

				return result;
			}

			for (int column = 0; column < width; ++column)
			{
				// height equals a.Length here, so a[height - 1] is the last element of a.
				var value = Or(false, NE(a[height - 1], b[height - 1, column]));
				for (int i = height - 2; i >= 0; --i)
					value = Or(value, NE(a[i], b[i, column]));

				result[column] = value;
			}

			return result;
		}

		/// <summary>
		/// Performs a <c>Or</c> matrix multiplication on matrices <c>a</c> and <c>b</c>.
		/// </summary>
		/// <param name="a">The left-hand matrix.</param>
		/// <param name="b">The right-hand matrix.</param>
		/// <returns>The result of the matrix multiplication (a * b).</returns>
		/// <exception cref="System.Exception">If the length of <c>b</c> does not match the number of columns in <c>a</c>.</exception>
		public static bool[] OrNE(double[,] a, bool[] b)
		{
			// Vector b runs across the columns of a, so its length must equal a's column count.
			int height, width;
			GetMatBounds(a, out height, out width);

			if (width != b.Length) throw new System.Exception("The number of columns in a must match the length of b.");

			// special case for row. Tail of empty matrix.
			var result = new bool[height];
			// With no columns, each of the height rows reduces to false.
			if (b.Length == 0)
			{
				for (int i = 0; i < result.Length; ++i)
					result[i] = false;

				return result;
			}

			for (int row = 0; row < height; ++row)
			{
				// width equals b.Length here, so both indexes point at the last shared position.
				var value = Or(false, NE(a[row, width - 1], b[width - 1]));
				for (int i = width - 2; i >= 0; --i)
					value = Or(value, NE(a[row, i], b[i]));

				result[row] = value;
			}

			return result;

		}

		/// <summary>
		/// Performs a <c>Or</c> matrix multiplication on matrices <c>a</c> and <c>b</c>.
		/// </summary>
		/// <param name="a">The left-hand matrix.</param>
		/// <param name="b">The right-hand matrix.</param>
		/// <returns>The result of the matrix multiplication (a * b).</returns>
		/// <exception cref="System.Exception">If the number of rows in <c>b</c> does not match the number of columns in <c>a</c>.</exception>
		public static bool[,] OrNE(double[,] a, bool[,] b)
		{
			// This is the same inner-product shape rule as the bool-by-double overload, with a and
			// b types swapped.
			int aHeight, aWidth;
			GetMatBounds(a, out aHeight, out aWidth);

			int bHeight, bWidth;
			GetMatBounds(b, out bHeight, out bWidth);

			// The shared dimension must agree. For example, 2x5 with 5x3 gives a 2x3 result.
			if (aWidth != bHeight) throw new System.Exception("The number of columns in a must match the number of rows in b.");

			// special case for tail of empty matrix.
			/// <example>OrNE(new double[3, 0], new bool[0, 2]);</example>
			/// <returns>3x2 matrix of false.</returns>
			var result = new bool[aHeight, bWidth];
			// An empty shared dimension gives an aHeight x bWidth matrix of false values.
			if (aWidth == 0)
			{
				for (int row = 0; row < aHeight; ++row)
					for (int column = 0; column < bWidth; ++column)
						result[row, column] = false;
				return result;
			}

			// Each cell folds over the shared index i from aWidth - 1 down to 0.
			for (int row = 0; row < aHeight; ++row)
				for (int column = 0; column < bWidth; ++column)
				{
					var value = Or(false, NE(a[row, aWidth - 1], b[aWidth - 1, column]));
					for (int i = aWidth - 2; i >= 0; --i)
						value = Or(value, NE(a[row, i], b[i, column]));

					result[row, column] = value;
				}

			return result;
		}

		/// <summary>
		/// Performs an <c>Or</c> reduction operation on data.
		/// </summary>
		/// <param name="a">Input data.</param>
		/// <param name="b">Input data.</param>
		/// <returns>A reduced element.</returns>
		public static bool OrNE(int a, bool[] b)
		{
			// special case for tail of empty array.
			/// <example>OrNE(0, new bool[0]);</example>
			/// <returns>A false value.</returns>
			if (b.Length == 0) return false;

			// The scalar a is paired with each element of b, from the end to the start.
			var result = Or(false, NE(a, b[b.Length - 1]));
			for (var i = b.Length - 2; i >= 0; --i)
				result = Or(result, NE(a, b[i]));

			return result;
		}

		/// <summary>
		/// Performs an <c>Or</c> reduction operation on data.
		/// </summary>
		/// <param name="a">Input data.</param>
		/// <param name="b">Input data.</param>
		/// <returns>A reduced element.</returns>
		public static bool OrNE(int[] a, bool b)
		{
			// special case for tail of empty array.
			/// <example>OrNE(new int[0], false);</example>
			/// <returns>A false value.</returns>
			if (a.Length == 0) return false;

			var result = Or(false, NE(a[a.Length - 1], b));
			for (var i = a.Length - 2; i >= 0; --i)
				result = Or(result, NE(a[i], b));

			return result;
		}

		/// <summary>
		/// Performs an <c>Or</c> reduction operation on data.
		/// </summary>
		/// <param name="a">Input data.</param>
		/// <param name="b">Input data.</param>
		/// <returns>A reduced element.</returns>
		/// <exception cref="System.Exception">If the length of <c>a</c> does not match the length of <c>b</c>.</exception>
		public static bool OrNE(int[] a, bool[] b)
		{
			// The lengths must match exactly, and this check happens before the empty test.
			if (a.Length != b.Length) throw new System.Exception("The length of a and b must match.");

			// special case for tail of empty array.
			/// <example>OrNE(new int[0], new bool[0]);</example>
			/// <returns>A false value.</returns>
			if (a.Length == 0) return false;

			var result = Or(false, NE(a[a.Length - 1], b[b.Length - 1]));
			for (var i = a.Length - 2; i >= 0; --i)
				result = Or(result, NE(a[i], b[i]));

			return result;
		}

		/// <summary>
		/// Performs an <c>Or</c> matrix multiplication on matrices <c>a</c> and <c>b</c>.
		/// </summary>
		/// <param name="a">The left-hand matrix.</param>
		/// <param name="b">The right-hand matrix.</param>
		/// <returns>The result of the matrix multiplication (a * b).</returns>
		public static bool[] OrNE(int a, bool[,] b)
		{
			// This has no shape check; a scalar pairs with every element of b.
			int height, width;
			GetMatBounds(b, out height, out width);

			// special case for tail of empty matrix.
			var result = new bool[width];
			// A matrix with no rows gives width false values.
			if (height == 0) return result;

			for (var column = 0; column < width; ++column)
			{
				// Each column is reduced from its bottom row upward.
				var value = Or(false, NE(a, b[height - 1, column]));
				for (var i = height - 2; i >= 0; --i)
					value = Or(value, NE(a, b[i, column]));

				result[column] = value;
			}

			return result;
		}

		/// <summary>
		/// Performs a <c>Or</c> matrix multiplication on matrices <c>a</c> and <c>b</c>.
		/// </summary>
		/// <param name="a">The left-hand matrix.</param>
		/// <param name="b">The right-hand matrix.</param>
		/// <returns>The result of the matrix multiplication (a * b).</returns>
		public static bool[] OrNE(int[,] a, bool b)
		{
			// This has no shape check; the scalar b pairs with every element of a.
			int height, width;
			GetMatBounds(a, out height, out width);

			var result = new bool[height];
			// A matrix with no columns gives height false values.
			if (width == 0) return result;

			for (var row = 0; row < height; ++row)
			{
				var value = Or(false, NE(a[row, width - 1], b));
				for (var column = width - 2; column >= 0; --column)
					value = Or(value, NE(a[row, column], b));

				result[row] = value;
			}

			return result;
		}

		/// <summary>
		/// Performs a <c>Or</c> matrix multiplication on matrices <c>a</c> and <c>b</c>.
		/// </summary>
		/// <param name="a">The left-hand matrix.</param>
		/// <param name="b">The right-hand matrix.</param>
		/// <returns>The result of the matrix multiplication (a * b).</returns>
		public static bool[] OrNE(int[] a, bool[,] b)
		{
			// The length of a must equal the row count of b; the check comes before the empty
			// test.
			int height, width;
			GetMatBounds(b, out height, out width);
			if (a.Length != height) throw new System.Exception("The length of a must match the number of rows in b.");

			// special case for row. Tail of empty matrix.
			var result = new bool[width];
			// An empty a means height is 0, so the width results all stay false.
			if (a.Length == 0)
			{
				for (int i = 0; i < result.Length; ++i)
					result[i] = false;

				return result;
			}

			for (int column = 0; column < width; ++column)
			{
				var value = Or(false, NE(a[height - 1], b[height - 1, column]));
				for (int i = height - 2; i >= 0; --i)
					value = Or(value, NE(a[i], b[i, column]));

				result[column] = value;
			}

			return result;
		}

		/// <summary>
		/// Performs a <c>Or</c> matrix multiplication on matrices <c>a</c> and <c>b</c>.
		/// </summary>
		/// <param name="a">The left-hand matrix.</param>
		/// <param name="b">The right-hand matrix.</param>
		/// <returns>The result of the matrix multiplication (a * b).</returns>
		/// <exception cref="System.Exception">If the length of <c>b</c> does not match the number of columns in <c>a</c>.</exception>
		public static bool[] OrNE(int[,] a, bool[] b)
		{
			// The length of b must equal the column count of a; the check comes before the empty
			// test.
			int height, width;
			GetMatBounds(a, out height, out width);

			if (width != b.Length) throw new System.Exception("The number of columns in a must match the length of b.");

			// special case for row. Tail of empty matrix.
			var result = new bool[height];
			// An empty b means width is 0, so the height results all stay false.
			if (b.Length == 0)
			{
				for (int i = 0; i < result.Length; ++i)
					result[i] = false;

				return result;
			}

			for (int row = 0; row < height; ++row)
			{
				var value = Or(false, NE(a[row, width - 1], b[width - 1]));
				for (int i = width - 2; i >= 0; --i)
					value = Or(value, NE(a[row, i], b[i]));

				result[row] = value;
			}

			return result;

		}

		/// <summary>
		/// Performs a <c>Or</c> matrix multiplication on matrices <c>a</c> and <c>b</c>.
		/// </summary>
		/// <param name="a">The left-hand matrix.</param>
		/// <param name="b">The right-hand matrix.</param>
		/// <returns>The result of the matrix multiplication (a * b).</returns>
		/// <exception cref="System.Exception">If the number of rows in <c>b</c> does not match the number of columns in <c>a</c>.</exception>
		public static bool[,] OrNE(int[,] a, bool[,] b)
		{
			// This follows the inner-product shape rule: aHeight x aWidth times bHeight x bWidth
			// gives aHeight x bWidth.
			int aHeight, aWidth;
			GetMatBounds(a, out aHeight, out aWidth);

			int bHeight, bWidth;
			GetMatBounds(b, out bHeight, out bWidth);

			if (aWidth != bHeight) throw new System.Exception("The number of columns in a must match the number of rows in b.");

			// special case for tail of empty matrix.
			/// <example>OrNE(new int[3, 0], new bool[0, 2]);</example>
			/// <returns>3x2 matrix of false.</returns>
			var result = new bool[aHeight, bWidth];
			// An empty shared dimension gives an aHeight x bWidth matrix of false values.
			if (aWidth == 0)
			{
				for (int row = 0; row < aHeight; ++row)
					for (int column = 0; column < bWidth; ++column)
						result[row, column] = false;
				return result;
			}

			for (int row = 0; row < aHeight; ++row)
				for (int column = 0; column < bWidth; ++column)
				{
					var value = Or(false, NE(a[row, aWidth - 1], b[aWidth - 1, column]));
					for (int i = aWidth - 2; i >= 0; --i)
						value = Or(value, NE(a[row, i], b[i, column]));

					result[row, column] = value;
				}

			return result;
		}

		/// <summary>
		/// Performs an <c>Or</c> reduction operation on data.
		/// </summary>
		/// <param name="a">Input data.</param>
		/// <param name="b">Input data.</param>
		/// <returns>A reduced element.</returns>
		public static bool OrNE(bool a, int[] b)
		{
			// special case for tail of empty array.
			/// <example>OrNE(false, new int[0]);</example>
			/// <returns>A false value.</returns>
			if (b.Length == 0) return false;

			// The scalar a is paired with each element of b, from the last element down to the
			// first.
			var result = Or(false, NE(a, b[b.Length - 1]));
			for (var i = b.Length - 2; i >= 0; --i)
				result = Or(result, NE(a, b[i]));

			return result;
		}

		/// <summary>
		/// Performs an <c>Or</c> reduction operation on data.
		/// </summary>
		/// <param name="a">Input data.</param>
		/// <param name="b">Input data.</param>
		/// <returns>A reduced element.</returns>
		public static bool OrNE(bool[] a, int b)
		{
			// special case for tail of empty array.
			/// <example>OrNE(new bool[0], 0);</example>
			/// <returns>A false value.</returns>
			if (a.Length == 0) return false;

			var result = Or(false, NE(a[a.Length - 1], b));
			for (var i = a.Length - 2; i >= 0; --i)
				result = Or(result, NE(a[i], b));

			return result;
		}

		/// <summary>
		/// Performs an <c>Or</c> reduction operation on data.
		/// </summary>
		/// <param name="a">Input data.</param>
		/// <param name="b">Input data.</param>
		/// <returns>A reduced element.</returns>
		/// <exception cref="System.Exception">If the length of <c>a</c> does not match the length of <c>b</c>.</exception>
		public static bool OrNE(bool[] a, int[] b)
		{
			// The lengths must match exactly, and this check happens before the empty test.
			if (a.Length != b.Length) throw new System.Exception("The length of a and b must match.");

			// special case for tail of empty array.
			/// <example>OrNE(new bool[0], new int[0]);</example>
			/// <returns>A false value.</returns>
			if (a.Length == 0) return false;

			var result = Or(false, NE(a[a.Length - 1], b[b.Length - 1]));
			for (var i = a.Length - 2; i >= 0; --i)
				result = Or(result, NE(a[i], b[i]));

			return result;
		}

		/// <summary>
		/// Performs an <c>Or</c> matrix multiplication on matrices <c>a</c> and <c>b</c>.
		/// </summary>
		/// <param name="a">The left-hand matrix.</param>
		/// <param name="b">The right-hand matrix.</param>
		/// <returns>The result of the matrix multiplication (a * b).</returns>
		public static bool[] OrNE(bool a, int[,] b)
		{
			// This has no shape check because a is a scalar.
			int height, width;
			GetMatBounds(b, out height, out width);

			// special case for tail of empty matrix.
			var result = new bool[width];
			// A matrix with no rows gives width false values.
			if (height == 0) return result;

			for (var column = 0; column < width; ++column)
			{
				var value = Or(false, NE(a, b[height - 1, column]));
				for (var i = height - 2; i >= 0; --i)
					value = Or(value, NE(a, b[i, column]));

				result[column] = value;
			}

			return result;
		}

		/// <summary>
		/// Performs a <c>Or</c> matrix multiplication on matrices <c>a</c> and <c>b</c>.
		/// </summary>
		/// <param name="a">The left-hand matrix.</param>
		/// <param name="b">The right-hand matrix.</param>
		/// <returns>The result of the matrix multiplication (a * b).</returns>
		public static bool[] OrNE(bool[,] a, int b)
		{
			// This has no shape check because b is a scalar.
			int height, width;
			GetMatBounds(a, out height, out width);

			var result = new bool[height];
			// A matrix with no columns gives height false values.
			if (width == 0) return result;

			for (var row = 0; row < height; ++row)
			{
				var value = Or(false, NE(a[row, width - 1], b));
				for (var column = width - 2; column >= 0; --column)
					value = Or(value, NE(a[row, column], b));

				result[row] = value;
			}

			return result;
		}

		/// <summary>
		/// Performs a <c>Or</c> matrix multiplication on matrices <c>a</c> and <c>b</c>.
		/// </summary>
		/// <param name="a">The left-hand matrix.</param>
		/// <param name="b">The right-hand matrix.</param>
		/// <returns>The result of the matrix multiplication (a * b).</returns>
		public static bool[] OrNE(bool[] a, int[,] b)
		{
			// The length of a must equal the row count of b; the check comes before the empty
			// test.
			int height, width;
			GetMatBounds(b, out height, out width);
			if (a.Length != height) throw new System.Exception("The length of a must match the number of rows in b.");

			// special case for row. Tail of empty matrix.
			var result = new bool[width];
			// An empty a means height is 0, so all width results are false.
			if (a.Length == 0)
			{
				for (int i = 0; i < result.Length; ++i)
					result[i] = false;

				return result;
			}

			for (int column = 0; column < width; ++column)
			{
				var value = Or(false, NE(a[height - 1], b[height - 1, column]));
				for (int i = height - 2; i >= 0; --i)
					value = Or(value, NE(a[i], b[i, column]));

				result[column] = value;
			}

			return result;
		}

		/// <summary>
		/// Performs a <c>Or</c> matrix multiplication on matrices <c>a</c> and <c>b</c>.
		/// </summary>
		/// <param name="a">The left-hand matrix.</param>
		/// <param name="b">The right-hand matrix.</param>
		/// <returns>The result of the matrix multiplication (a * b).</returns>
		/// <exception cref="System.Exception">If the length of <c>b</c> does not match the number of columns in <c>a</c>.</exception>
		public static bool[] OrNE(bool[,] a, int[] b)
		{
			// The length of b must equal the column count of a; the check comes before the empty
			// test.
			int height, width;
			GetMatBounds(a, out height, out width);

			if (width != b.Length) throw new System.Exception("The number of columns in a must match the length of b.");

			// special case for row. Tail of empty matrix.
			var result = new bool[height];
			// An empty b means width is 0, so all height results are false.
			if (b.Length == 0)
			{
				for (int i = 0; i < result.Length; ++i)
					result[i] = false;

				return result;
			}

			for (int row = 0; row < height; ++row)
			{
				var value = Or(false, NE(a[row, width - 1], b[width - 1]));
				for (int i = width - 2; i >= 0; --i)
					value = Or(value, NE(a[row, i], b[i]));

				result[row] = value;
			}

			return result;

		}

		/// <summary>
		/// Performs a <c>Or</c> matrix multiplication on matrices <c>a</c> and <c>b</c>.
		/// </summary>
		/// <param name="a">The left-hand matrix.</param>
		/// <param name="b">The right-hand matrix.</param>
		/// <returns>The result of the matrix multiplication (a * b).</returns>
		/// <exception cref="System.Exception">If the number of rows in <c>b</c> does not match the number of columns in <c>a</c>.</exception>
		public static bool[,] OrNE(bool[,] a, int[,] b)
		{
			// This follows the inner-product shape rule for a bool matrix against an int matrix.
			int aHeight, aWidth;
			GetMatBounds(a, out aHeight, out aWidth);

			int bHeight, bWidth;
			GetMatBounds(b, out bHeight, out bWidth);

			if (aWidth != bHeight) throw new System.Exception("The number of columns in a must match the number of rows in b.");

			// special case for tail of empty matrix.
			/// <example>OrNE(new bool[3, 0], new int[0, 2]);</example>
			/// <returns>3x2 matrix of false.</returns>
			var result = new bool[aHeight, bWidth];
			// An empty shared dimension gives an aHeight x bWidth matrix of false values.
			if (aWidth == 0)
			{
				for (int row = 0; row < aHeight; ++row)
					for (int column = 0; column < bWidth; ++column)
						result[row, column] = false;
				return result;
			}

			for (int row = 0; row < aHeight; ++row)
				for (int column = 0; column < bWidth; ++column)
				{
					var value = Or(false, NE(a[row, aWidth - 1], b[aWidth - 1, column]));
					for (int i = aWidth - 2; i >= 0; --i)
						value = Or(value, NE(a[row, i], b[i, column]));

					result[row, column] = value;
				}

			return result;
		}

		/// <summary>
		/// Performs an <c>Or</c> reduction operation on data.
		/// </summary>
		/// <param name="a">Input data.</param>
		/// <param name="b">Input data.</param>
		/// <returns>A reduced element.</returns>
		public static bool OrNE(char a, char[] b)
		{
			// special case for tail of empty array.
			/// <example>OrNE((char)0, new char[0]);</example>
			/// <returns>A false value.</returns>
			if (b.Length == 0) return false;

			// The scalar a is paired with each char of b, from the last char down to the first.
			var result = Or(false, NE(a, b[b.Length - 1]));
			for (var i = b.Length - 2; i >= 0; --i)
				result = Or(result, NE(a, b[i]));

			return result;
		}

		/// <summary>
		/// Performs an <c>Or</c> reduction operation on data.
		/// </summary>
		/// <param name="a">Input data.</param>
		/// <param name="b">Input data.</param>
		/// <returns>A reduced element.</returns>
		public static bool OrNE(char[] a, char b)
		{
			// special case for tail of empty array.
			/// <example>OrNE(new char[0], (char)0);</example>
			/// <returns>A false value.</returns>
			if (a.Length == 0) return false;

			var result = Or(false, NE(a[a.Length - 1], b));
			for (var i = a.Length - 2; i >= 0; --i)
				result = Or(result, NE(a[i], b));

			return result;
		}

		/// <summary>
		/// Performs an <c>Or</c> reduction operation on data.
		/// </summary>
		/// <param name="a">Input data.</param>
		/// <param name="b">Input data.</param>
		/// <returns>A reduced element.</returns>
		/// <exception cref="System.Exception">If the length of <c>a</c> does not match the length of <c>b</c>.</exception>
		public static bool OrNE(char[] a, char[] b)
		{
			// The lengths must match exactly, and this check happens before the empty test.
			if (a.Length != b.Length) throw new System.Exception("The length of a and b must match.");

			// special case for tail of empty array.
			/// <example>OrNE(new char[0], new char[0]);</example>
			/// <returns>A false value.</returns>
			if (a.Length == 0) return false;

			var result = Or(false, NE(a[a.Length - 1], b[b.Length - 1]));
			for (var i = a.Length - 2; i >= 0; --i)
				result = Or(result, NE(a[i], b[i]));

			return result;
		}

		/// <summary>
		/// Performs an <c>Or</c> matrix multiplication on matrices <c>a</c> and <c>b</c>.
		/// </summary>
		/// <param name="a">The left-hand matrix.</param>
		/// <param name="b">The right-hand matrix.</param>
		/// <returns>The result of the matrix multiplication (a * b).</returns>
		public static bool[] OrNE(char a, char[,] b)
		{
			// This has no shape check because a is a scalar.
			int height, width;
			GetMatBounds(b, out height, out width);

			// special case for tail of empty matrix.
			var result = new bool[width];
			// A matrix with no rows gives width false values.
			if (height == 0) return result;

			for (var column = 0; column < width; ++column)
			{
				var value = Or(false, NE(a, b[height - 1, column]));
				for (var i = height - 2; i >= 0; --i)
					value = Or(value, NE(a, b[i, column]));

				result[column] = value;
			}

			return result;
		}

		/// <summary>
		/// Performs a <c>Or</c> matrix multiplication on matrices <c>a</c> and <c>b</c>.
		/// </summary>
		/// <param name="a">The left-hand matrix.</param>
		/// <param name="b">The right-hand matrix.</param>
		/// <returns>The result of the matrix multiplication (a * b).</returns>
		public static bool[] OrNE(char[,] a, char b)
		{
			// This has no shape check because b is a scalar.
			int height, width;
			GetMatBounds(a, out height, out width);

			var result = new bool[height];
			// A matrix with no columns gives height false values.
			if (width == 0) return result;

			for (var row = 0; row < height; ++row)
			{
				var value = Or(false, NE(a[row, width - 1], b));
				for (var column = width - 2; column >= 0; --column)
					value = Or(value, NE(a[row, column], b));

				result[row] = value;
			}

			return result;
		}

		/// <summary>
		/// Performs a <c>Or</c> matrix multiplication on matrices <c>a</c> and <c>b</c>.
		/// </summary>
		/// <param name="a">The left-hand matrix.</param>
		/// <param name="b">The right-hand matrix.</param>
		/// <returns>The result of the matrix multiplication (a * b).</returns>
		public static bool[] OrNE(char[] a, char[,] b)
		{
			// The length of a must equal the row count of b; the check comes before the empty
			// test.
			int height, width;
			GetMatBounds(b, out height, out width);
			if (a.Length != height) throw new System.Exception("The length of a must match the number of rows in b.");

			// special case for row. Tail of empty matrix.
			var result = new bool[width];
			// An empty a means height is 0, so all width results are false.
			if (a.Length == 0)
			{
				for (int i = 0; i < result.Length; ++i)
					result[i] = false;

				return result;
			}

			for (int column = 0; column < width; ++column)
			{
				var value = Or(false, NE(a[height - 1], b[height - 1, column]));
				for (int i = height - 2; i >= 0; --i)
					value = Or(value, NE(a[i], b[i, column]));

				result[column] = value;
			}

			return result;
		}

		/// <summary>
		/// Performs a <c>Or</c> matrix multiplication on matrices <c>a</c> and <c>b</c>.
		/// </summary>
		/// <param name="a">The left-hand matrix.</param>
		/// <param name="b">The right-hand matrix.</param>
		/// <returns>The result of the matrix multiplication (a * b).</returns>
		/// <exception cref="System.Exception">If the length of <c>b</c> does not match the number of columns in <c>a</c>.</exception>
		public static bool[] OrNE(char[,] a, char[] b)
		{
			// The length of b must equal the column count of a; the check comes before the empty
			// test.
			int height, width;
			GetMatBounds(a, out height, out width);

			if (width != b.Length) throw new System.Exception("The number of columns in a must match the length of b.");

			// special case for row. Tail of empty matrix.
			var result = new bool[height];
			// An empty b means width is 0, so all height results are false.
			if (b.Length == 0)
			{
				for (int i = 0; i < result.Length; ++i)
					result[i] = false;

				return result;
			}

			for (int row = 0; row < height; ++row)
			{
				var value = Or(false, NE(a[row, width - 1], b[width - 1]));
				for (int i = width - 2; i >= 0; --i)
					value = Or(value, NE(a[row, i], b[i]));

				result[row] = value;
			}

			return result;

		}

		/// <summary>
		/// Performs a <c>Or</c> matrix multiplication on matrices <c>a</c> and <c>b</c>.
		/// </summary>
		/// <param name="a">The left-hand matrix.</param>
		/// <param name="b">The right-hand matrix.</param>
		/// <returns>The result of the matrix multiplication (a * b).</returns>
		/// <exception cref="System.Exception">If the number of rows in <c>b</c> does not match the number of columns in <c>a</c>.</exception>
		public static bool[,] OrNE(char[,] a, char[,] b)
		{
			// This follows the inner-product shape rule for two char matrices.
			int aHeight, aWidth;
			GetMatBounds(a, out aHeight, out aWidth);

			int bHeight, bWidth;
			GetMatBounds(b, out bHeight, out bWidth);

			if (aWidth != bHeight) throw new System.Exception("The number of columns in a must match the number of rows in b.");

			// special case for tail of empty matrix.
			/// <example>OrNE(new char[3, 0], new char[0, 2]);</example>
			/// <returns>3x2 matrix of false.</returns>
			var result = new bool[aHeight, bWidth];
			// An empty shared dimension gives an aHeight x bWidth matrix of false values.
			if (aWidth == 0)
			{
				for (int row = 0; row < aHeight; ++row)
					for (int column = 0; column < bWidth; ++column)
						result[row, column] = false;
				return result;
			}

			for (int row = 0; row < aHeight; ++row)
				for (int column = 0; column < bWidth; ++column)
				{
					var value = Or(false, NE(a[row, aWidth - 1], b[aWidth - 1, column]));
					for (int i = aWidth - 2; i >= 0; --i)
						value = Or(value, NE(a[row, i], b[i, column]));

					result[row, column] = value;
				}

			return result;
		}

		/// <summary>
		/// Performs an <c>Or</c> matrix multiplication on matrices <c>a</c> and <c>b</c>.
		/// </summary>
		/// <param name="a">The left-hand matrix.</param>
		/// <param name="b">The right-hand matrix.</param>
		/// <returns>The result of the matrix multiplication (a * b).</returns>
		public static bool OrNE(char a, string b)
		{
			// This copies the string to a char array and reuses the char overload. A null b throws
			// when ToCharArray is called.
			return OrNE(a, b.ToCharArray());
		}

		/// <summary>
		/// Performs an <c>Or</c> matrix multiplication on matrices <c>a</c> and <c>b</c>.
		/// </summary>
		/// <param name="a">The left-hand matrix.</param>
		/// <param name="b">The right-hand matrix.</param>
		/// <returns>The result of the matrix multiplication (a * b).</returns>
		public static bool OrNE(string a, char b)
		{
			// This copies the string and reuses the char[] with char overload, so an empty string
			// gives false.
			return OrNE(a.ToCharArray(), b);
		}

		/// <summary>
		/// Performs an <c>Or</c> matrix multiplication on matrices <c>a</c> and <c>b</c>.
		/// </summary>
		/// <param name="a">The left-hand matrix.</param>
		/// <param name="b">The right-hand matrix.</param>
		/// <returns>The result of the matrix multiplication (a * b).</returns>
		public static bool OrNE(string a, string b)
		{
			// This copies both strings, so their lengths must match or the char[] overload throws.
			return OrNE(a.ToCharArray(), b.ToCharArray());
		}

		/// <summary>
		/// Performs an <c>Or</c> matrix multiplication on matrices <c>a</c> and <c>b</c>.
		/// </summary>
		/// <param name="a">The left-hand matrix.</param>
		/// <param name="b">The right-hand matrix.</param>
		/// <returns>The result of the matrix multiplication (a * b).</returns>
		public static bool OrNE(string a, char[] b)
		{
			// The string is copied, so the char[] length rule applies against b.
			return OrNE(a.ToCharArray(), b);
		}

		/// <summary>
		/// Performs an <c>Or</c> matrix multiplication on matrices <c>a</c> and <c>b</c>.
		/// </summary>
		/// <param name="a">The left-hand matrix.</param>
		/// <param name="b">The right-hand matrix.</param>
		/// <returns>The result of the matrix multiplication (a * b).</returns>
		public static bool OrNE(char[] a, string b)
		{
			// The string is copied, so the char[] length rule applies against a.
			return OrNE(a, b.ToCharArray());
		}
	}
}

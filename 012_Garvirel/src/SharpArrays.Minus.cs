/*
 * Element-wise subtraction, a minus b, for bool, int and double scalars, vectors and matrices in
 * the partial class SharpArrays. Every array overload reduces to one scalar Minus call per
 * element, with bool operands turned into numbers through ToAplBool, so results are int unless a
 * double is involved. Where two arrays meet, their shapes must agree, except that a one-item
 * vector or a 1x1 matrix is stretched over the other operand by rerouting to a scalar overload;
 * any other mismatch throws a plain Exception. A vector against a matrix needs an axis: Minus
 * accepts only 1 or 2, and hands off to MinusFirstAxis, which pairs vector items with rows, or
 * MinusSecondAxis, which pairs them with columns.
 */
using System;

namespace Garvirel
{
	/// <summary>
	/// Implementation of the APL "Minus" function, with a number of overloads to
	/// handle bool, int and double and their arrays.
	/// </summary>
	public sealed partial class SharpArrays
	{
		#region bool

		/// <summary>
		/// Same as APL
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public static int[] Minus(bool[] a, bool[] b)
		{
			// Unequal lengths are accepted only when one side has exactly one item, which then
			// acts as a scalar against every item of the other side: lengths 1 and 4 give a 4-item
			// result, while lengths 2 and 4 throw. Equal lengths, both empty included, skip this
			// block.
			if (a.Length != b.Length) {
				if (a.Length == 1) return Minus(a[0], b);
				if (b.Length == 1) return Minus(a, b[0]);
				throw(new Exception("a.length != b.Length"));
			}
			// Each slot comes from the scalar bool overload, so any change to how two bools
			// subtract carries over to the arrays.
			int[]	result = new int[a.Length];
			for (int ct = 0; ct < result.Length; ct++) {
				result[ct] = Minus(a[ct], b[ct]);
			}
			return result;
		}

		/// <summary>
		/// Axis 1 pairs each item of b with a row of a and axis 2 pairs it with a column; any other
		/// value, 0 included, throws before the shapes are examined.
		/// </summary>
		public static int[,] Minus(bool[,] a, bool[] b, int axis)
		{
			switch (axis) {
				case 1:
					return MinusFirstAxis(a, b);
				case 2:
					return MinusSecondAxis(a, b);
				default:
					throw(new Exception("axis must be 1 or 2"));
			}
		}

		private static int[,] MinusFirstAxis(bool[,] a, bool[] b)
		{
			int						rows, cols;
			// GetMatBounds fills rows and cols, which the loops below use as the limits of a's
			// first and second index and which fix the result's shape.
			GetMatBounds(a, out rows, out cols);
			// b needs one item per row. A one-item b falls back to the matrix-minus-scalar
			// overload, so a 3-row a with a one-item b still gives a 3-row result. With a 1-row a
			// the lengths already match, so the loop runs instead.
			if (rows != b.Length) {
				if (b.Length == 1) return Minus(a, b[0]);
				throw(new Exception("b.Length does not equal the number of rows in a."));
			}
			int[,]				result = new int[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					// The same b[row] is taken from every column of that row.
					result[row, col] = Minus(a[row, col], b[row]);
				}
			}
			return result;
		}

		private static int[,] MinusSecondAxis(bool[,] a, bool[] b)
		{
			int						rows, cols;
			GetMatBounds(a, out rows, out cols);
			// Here b needs one item per column; the one-item fallback ignores the axis, since a
			// single value meets every cell the same way.
			if (cols != b.Length) {
				if (b.Length == 1) return Minus(a, b[0]);
				throw(new Exception("b.Length does not match the number of columns in a."));
			}
			int[,]				result = new int[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					// Indexing b by col gives each column its own b item, repeated down all rows.
					result[row, col] = Minus(a[row, col], b[col]);
				}
			}
			return result;
		}

		public static int[,] Minus(bool[] a, bool[,] b, int axis)
		{
			// Same dispatch with the vector on the left, so each cell is a vector item minus a
			// matrix cell, and the operand order is never swapped.
			switch (axis) {
				case 1:
					return MinusFirstAxis(a, b);
				case 2:
					return MinusSecondAxis(a, b);
				default:
					throw(new Exception("axis is not 1 or 2"));
			}
		}

		public static int[,] MinusFirstAxis(bool[] a, bool[,] b)
		{
			int						rows, cols;
			// The shape comes from b, the matrix side, and the result copies it.
			GetMatBounds(b, out rows, out cols);
			// a needs one item per row of b; a one-item a is read as a scalar through Minus(a[0],
			// b), whatever b's row count.
			if (rows != a.Length) {
				if (a.Length == 1) return Minus(a[0], b);
				throw(new Exception("a.Length does not match the number of rows in b."));
			}
			int[,]				result = new int[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					// a[row] stays on the left of every subtraction in that row.
					result[row, col] = Minus(a[row], b[row, col]);
				}
			}
			return result;
		}

		public static int[,] MinusSecondAxis(bool[] a, bool[,] b)
		{
			int						rows, cols;
			GetMatBounds(b, out rows, out cols);
			// a needs one item per column of b, with the same one-item fallback to a scalar.
			if (cols != a.Length) {
				if (a.Length == 1) return Minus(a[0], b);
				throw(new Exception("a.Length does not match the number of columns in b."));
			}
			int[,]				result = new int[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					// a[col] is reused down each column, so column c of the result depends only on
					// a[c] and column c of b.
					result[row, col] = Minus(a[col], b[row, col]);
				}
			}
			return result;
		}

		public static int[,] Minus(bool a, bool[,] b)
		{
			int						rows, cols;
			GetMatBounds(b, out rows, out cols);
			// No shape test is needed because the scalar meets each cell; if GetMatBounds reports
			// zero rows or columns, the loops never run and an empty matrix of that shape comes
			// back.
			int[,]				result = new int[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					result[row, col] = Minus(a, b[row, col]);
				}
			}
			return result;
		}

		public static int[,] Minus(bool[,] a, bool b)
		{
			int						rows, cols;
			GetMatBounds(a, out rows, out cols);
			// Mirror of the previous overload with the scalar on the right, so each cell is a[row,
			// col] minus b.
			int[,]				result = new int[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					result[row, col] = Minus(a[row, col], b);
				}
			}
			return result;
		}

		public static int[,] Minus(bool[,] a, bool[,] b)
		{
			int						arows, acols;
			GetMatBounds(a, out arows, out acols);
			int						brows, bcols;
			GetMatBounds(b, out brows, out bcols);
			// Shapes must match exactly, except that a 1x1 matrix on either side is used as its
			// single element. Two 1x1 matrices already match, so the fallback only meets a
			// differently shaped other side; a 2x3 against a 3x2 throws.
			if (arows != brows || acols != bcols) {
				// a is tested before b, so a 1x1 a against a 1x2 b gives a 1x2 result of a's
				// element minus each b cell.
				if (arows == 1 && acols == 1) return Minus(a[0, 0], b);
				if (brows == 1 && bcols == 1) return Minus(a, b[0, 0]);
				throw(new Exception("a and b are not the same shape."));
			}
			// Sizing from a is enough here because the check above proved that b has the same
			// bounds.
			int[,]					result = new int[arows, acols];
			for (int row = 0; row < arows; row++) {
				for (int col = 0; col < acols; col++) {
					result[row, col] = Minus(a[row, col], b[row, col]);
				}
			}
			return result;
		}

		#endregion

		#region bool+int

		/// <summary>
		/// Same as APL
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public static int Minus(bool a, int b)
		{
			// ToAplBool turns the bool into a number before the int subtraction, so the result is
			// an int; every bool-and-int array overload below ends in this line.
			return ToAplBool(a) - b;
		}


		public static int[] Minus(bool a, int[] b)
		{
			// Length follows b; an empty b gives an empty array, and a is never read.
			int[]		result = new int[b.Length];
			for (int ct = 0; ct < result.Length; ct++) {
				result[ct] = Minus(a, b[ct]);
			}
			return result;
		}

		public static int[] Minus(bool[] a, int b)
		{
			// Vector on the left: each a[ct] has the same int b taken away.
			int[]		result = new int[a.Length];
			for (int ct = 0; ct < result.Length; ct++) {
				result[ct] = Minus(a[ct], b);
			}
			return result;
		}

		public static int[] Minus(bool[] a, int[] b)
		{
			// Same stretching rule as for two bool vectors: a one-item side acts as a scalar, and
			// other length mismatches throw.
			if (a.Length != b.Length) {
				if (a.Length == 1) return Minus(a[0], b);
				if (b.Length == 1) return Minus(a, b[0]);
				throw(new Exception("a.length != b.Length"));
			}
			int[]	result = new int[a.Length];
			for (int ct = 0; ct < result.Length; ct++) {
				result[ct] = Minus(a[ct], b[ct]);
			}
			return result;
		}

		/// <summary>
		/// Axis 1 matches b to a's rows and axis 2 to its columns; other values throw.
		/// </summary>
		public static int[,] Minus(bool[,] a, int[] b, int axis)
		{
			switch (axis) {
				case 1:
					return MinusFirstAxis(a, b);
				case 2:
					return MinusSecondAxis(a, b);
				default:
					throw(new Exception("axis must be 1 or 2"));
			}
		}

		private static int[,] MinusFirstAxis(bool[,] a, int[] b)
		{
			int						rows, cols;
			GetMatBounds(a, out rows, out cols);
			// For a 2x3 a, b must have 2 items here; b = {5, 7} takes 5 away in every cell of row
			// 0 and 7 in every cell of row 1. A 3-item b throws, even though it would suit axis 2.
			if (rows != b.Length) {
				if (b.Length == 1) return Minus(a, b[0]);
				throw(new Exception("b.Length does not equal the number of rows in a."));
			}
			int[,]				result = new int[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					result[row, col] = Minus(a[row, col], b[row]);
				}
			}
			return result;
		}

		private static int[,] MinusSecondAxis(bool[,] a, int[] b)
		{
			int						rows, cols;
			GetMatBounds(a, out rows, out cols);
			// For the same 2x3 a, b must have 3 items, and b[c] is taken from every cell of column
			// c.
			if (cols != b.Length) {
				if (b.Length == 1) return Minus(a, b[0]);
				throw(new Exception("b.Length does not match the number of columns in a."));
			}
			int[,]				result = new int[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					result[row, col] = Minus(a[row, col], b[col]);
				}
			}
			return result;
		}

		public static int[,] Minus(bool[] a, int[,] b, int axis)
		{
			// Vector-on-left version: result cells are a vector item minus a matrix cell, so the
			// bool stays the minuend.
			switch (axis) {
				case 1:
					return MinusFirstAxis(a, b);
				case 2:
					return MinusSecondAxis(a, b);
				default:
					throw(new Exception("axis is not 1 or 2"));
			}
		}

		public static int[,] MinusFirstAxis(bool[] a, int[,] b)
		{
			int						rows, cols;
			GetMatBounds(b, out rows, out cols);
			// A one-item a becomes the scalar bool, giving that bool's number minus each int in b.
			if (rows != a.Length) {
				if (a.Length == 1) return Minus(a[0], b);
				throw(new Exception("a.Length does not match the number of rows in b."));
			}
			int[,]				result = new int[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					result[row, col] = Minus(a[row], b[row, col]);
				}
			}
			return result;
		}

		public static int[,] MinusSecondAxis(bool[] a, int[,] b)
		{
			int						rows, cols;
			GetMatBounds(b, out rows, out cols);
			// a must supply one bool per column of b; otherwise a single bool is spread over all
			// cells.
			if (cols != a.Length) {
				if (a.Length == 1) return Minus(a[0], b);
				throw(new Exception("a.Length does not match the number of columns in b."));
			}
			int[,]				result = new int[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					result[row, col] = Minus(a[col], b[row, col]);
				}
			}
			return result;
		}

		public static int[,] Minus(bool a, int[,] b)
		{
			int						rows, cols;
			GetMatBounds(b, out rows, out cols);
			// Every cell is the bool's number minus b[row, col]; there is no shape test, since the
			// scalar fits any shape.
			int[,]				result = new int[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					result[row, col] = Minus(a, b[row, col]);
				}
			}
			return result;
		}

		public static int[,] Minus(bool[,] a, int b)
		{
			int						rows, cols;
			GetMatBounds(a, out rows, out cols);
			// Each bool cell of a loses the same int b.
			int[,]				result = new int[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					result[row, col] = Minus(a[row, col], b);
				}
			}
			return result;
		}

		public static int[,] Minus(bool[,] a, int[,] b)
		{
			int						arows, acols;
			GetMatBounds(a, out arows, out acols);
			int						brows, bcols;
			GetMatBounds(b, out brows, out bcols);
			// Shapes must match exactly, or one side must be 1x1 and is used as a scalar; a 1x1
			// int b against a 3x3 bool a takes b[0, 0] from every cell.
			if (arows != brows || acols != bcols) {
				if (arows == 1 && acols == 1) return Minus(a[0, 0], b);
				if (brows == 1 && bcols == 1) return Minus(a, b[0, 0]);
				throw(new Exception("a and b are not the same shape."));
			}
			int[,]					result = new int[arows, acols];
			for (int row = 0; row < arows; row++) {
				for (int col = 0; col < acols; col++) {
					result[row, col] = Minus(a[row, col], b[row, col]);
				}
			}
			return result;
		}

		#endregion

		#region bool+double

		/// <summary>
		/// Same as APL
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public static double Minus(bool a, double b)
		{
			// Mixing the bool's number with a double gives a double, so this region returns double
			// arrays; a NaN or infinite b passes through the subtraction under ordinary
			// floating-point rules.
			return ToAplBool(a) - b;
		}


		public static double[] Minus(bool a, double[] b)
		{
			// The result length tracks b, so a length-0 b yields an empty double array.
			double[]		result = new double[b.Length];
			for (int ct = 0; ct < result.Length; ct++) {
				result[ct] = Minus(a, b[ct]);
			}
			return result;
		}

		public static double[] Minus(bool[] a, double b)
		{
			// Each item of a becomes its number minus the same double b.
			double[]		result = new double[a.Length];
			for (int ct = 0; ct < result.Length; ct++) {
				result[ct] = Minus(a[ct], b);
			}
			return result;
		}

		public static double[] Minus(bool[] a, double[] b)
		{
			// Equal lengths pair items by index; otherwise only a one-item side is allowed, and it
			// acts as a scalar.
			if (a.Length != b.Length) {
				if (a.Length == 1) return Minus(a[0], b);
				if (b.Length == 1) return Minus(a, b[0]);
				throw(new Exception("a.length != b.Length"));
			}
			double[]	result = new double[a.Length];
			for (int ct = 0; ct < result.Length; ct++) {
				result[ct] = Minus(a[ct], b[ct]);
			}
			return result;
		}

		public static double[,] Minus(bool[,] a, double[] b, int axis)
		{
			// The axis check comes before any bounds are read.
			switch (axis) {
				case 1:
					return MinusFirstAxis(a, b);
				case 2:
					return MinusSecondAxis(a, b);
				default:
					throw(new Exception("axis must be 1 or 2"));
			}
		}

		private static double[,] MinusFirstAxis(bool[,] a, double[] b)
		{
			int						rows, cols;
			GetMatBounds(a, out rows, out cols);
			// b needs one double per row of a; a one-item b is treated as a scalar whatever the
			// row count.
			if (rows != b.Length) {
				if (b.Length == 1) return Minus(a, b[0]);
				throw(new Exception("b.Length does not equal the number of rows in a."));
			}
			double[,]				result = new double[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					// b[row] is subtracted across the whole row.
					result[row, col] = Minus(a[row, col], b[row]);
				}
			}
			return result;
		}

		private static double[,] MinusSecondAxis(bool[,] a, double[] b)
		{
			int						rows, cols;
			GetMatBounds(a, out rows, out cols);
			// b needs one double per column; the scalar fallback applies when it has a single
			// item.
			if (cols != b.Length) {
				if (b.Length == 1) return Minus(a, b[0]);
				throw(new Exception("b.Length does not match the number of columns in a."));
			}
			double[,]				result = new double[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					result[row, col] = Minus(a[row, col], b[col]);
				}
			}
			return result;
		}

		public static double[,] Minus(bool[] a, double[,] b, int axis)
		{
			// Same axis rule, with the bool vector as the left operand.
			switch (axis) {
				case 1:
					return MinusFirstAxis(a, b);
				case 2:
					return MinusSecondAxis(a, b);
				default:
					throw(new Exception("axis is not 1 or 2"));
			}
		}

		public static double[,] MinusFirstAxis(bool[] a, double[,] b)
		{
			int						rows, cols;
			GetMatBounds(b, out rows, out cols);
			// The rows of b set the required length of a.
			if (rows != a.Length) {
				if (a.Length == 1) return Minus(a[0], b);
				throw(new Exception("a.Length does not match the number of rows in b."));
			}
			double[,]				result = new double[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					result[row, col] = Minus(a[row], b[row, col]);
				}
			}
			return result;
		}

		public static double[,] MinusSecondAxis(bool[] a, double[,] b)
		{
			int						rows, cols;
			GetMatBounds(b, out rows, out cols);
			// The columns of b set the required length of a, and a[col] is repeated down each
			// column.
			if (cols != a.Length) {
				if (a.Length == 1) return Minus(a[0], b);
				throw(new Exception("a.Length does not match the number of columns in b."));
			}
			double[,]				result = new double[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					result[row, col] = Minus(a[col], b[row, col]);
				}
			}
			return result;
		}

		public static double[,] Minus(bool a, double[,] b)
		{
			int						rows, cols;
			GetMatBounds(b, out rows, out cols);
			// The result has b's bounds; each cell is the bool's number minus that cell.
			double[,]				result = new double[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					result[row, col] = Minus(a, b[row, col]);
				}
			}
			return result;
		}

		public static double[,] Minus(bool[,] a, double b)
		{
			int						rows, cols;
			GetMatBounds(a, out rows, out cols);
			// The scalar double is taken from every cell of a.
			double[,]				result = new double[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					result[row, col] = Minus(a[row, col], b);
				}
			}
			return result;
		}

		public static double[,] Minus(bool[,] a, double[,] b)
		{
			int						arows, acols;
			GetMatBounds(a, out arows, out acols);
			int						brows, bcols;
			GetMatBounds(b, out brows, out bcols);
			// Shapes must be equal, or one side must be a 1x1 matrix that is unwrapped into a
			// scalar; any other mismatch throws.
			if (arows != brows || acols != bcols) {
				if (arows == 1 && acols == 1) return Minus(a[0, 0], b);
				if (brows == 1 && bcols == 1) return Minus(a, b[0, 0]);
				throw(new Exception("a and b are not the same shape."));
			}
			double[,]					result = new double[arows, acols];
			for (int row = 0; row < arows; row++) {
				for (int col = 0; col < acols; col++) {
					result[row, col] = Minus(a[row, col], b[row, col]);
				}
			}
			return result;
		}

		#endregion

		#region int+bool

		/// <summary>
		/// Same as APL
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public static int Minus(int a, bool b)
		{
			// The bool is now the right operand, so the result is a minus the bool's number,
			// keeping left-minus-right order.
			return a - ToAplBool(b);
		}


		public static int[] Minus(int a, bool[] b)
		{
			// An empty b gives an empty result; otherwise each item is a minus one bool's number.
			int[]		result = new int[b.Length];
			for (int ct = 0; ct < result.Length; ct++) {
				result[ct] = Minus(a, b[ct]);
			}
			return result;
		}

		public static int[] Minus(int[] a, bool b)
		{
			// Each int in a has the same bool's number taken away.
			int[]		result = new int[a.Length];
			for (int ct = 0; ct < result.Length; ct++) {
				result[ct] = Minus(a[ct], b);
			}
			return result;
		}

		public static int[] Minus(int[] a, bool[] b)
		{
			// For example, int {9} against three bools gives three results, each 9 minus one
			// bool's number; two ints against three bools throw.
			if (a.Length != b.Length) {
				if (a.Length == 1) return Minus(a[0], b);
				if (b.Length == 1) return Minus(a, b[0]);
				throw(new Exception("a.length != b.Length"));
			}
			int[]	result = new int[a.Length];
			for (int ct = 0; ct < result.Length; ct++) {
				result[ct] = Minus(a[ct], b[ct]);
			}
			return result;
		}

		public static int[,] Minus(int[,] a, bool[] b, int axis)
		{
			// Axis 1 spreads b over rows and axis 2 over columns.
			switch (axis) {
				case 1:
					return MinusFirstAxis(a, b);
				case 2:
					return MinusSecondAxis(a, b);
				default:
					throw(new Exception("axis must be 1 or 2"));
			}
		}

		private static int[,] MinusFirstAxis(int[,] a, bool[] b)
		{
			int						rows, cols;
			GetMatBounds(a, out rows, out cols);
			// b needs one bool per row of a, or a single bool used as a scalar.
			if (rows != b.Length) {
				if (b.Length == 1) return Minus(a, b[0]);
				throw(new Exception("b.Length does not equal the number of rows in a."));
			}
			int[,]				result = new int[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					// Each int cell loses the number of its row's bool.
					result[row, col] = Minus(a[row, col], b[row]);
				}
			}
			return result;
		}

		private static int[,] MinusSecondAxis(int[,] a, bool[] b)
		{
			int						rows, cols;
			GetMatBounds(a, out rows, out cols);
			// b needs one bool per column, and b[col] applies to that column in every row.
			if (cols != b.Length) {
				if (b.Length == 1) return Minus(a, b[0]);
				throw(new Exception("b.Length does not match the number of columns in a."));
			}
			int[,]				result = new int[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					result[row, col] = Minus(a[row, col], b[col]);
				}
			}
			return result;
		}

		public static int[,] Minus(int[] a, bool[,] b, int axis)
		{
			// Vector on the left again: cells are an int item minus a bool cell.
			switch (axis) {
				case 1:
					return MinusFirstAxis(a, b);
				case 2:
					return MinusSecondAxis(a, b);
				default:
					throw(new Exception("axis is not 1 or 2"));
			}
		}

		public static int[,] MinusFirstAxis(int[] a, bool[,] b)
		{
			int						rows, cols;
			GetMatBounds(b, out rows, out cols);
			// For a 2-row b, a = {10, 20} subtracts each bool of row 0 from 10 and each bool of
			// row 1 from 20.
			if (rows != a.Length) {
				if (a.Length == 1) return Minus(a[0], b);
				throw(new Exception("a.Length does not match the number of rows in b."));
			}
			int[,]				result = new int[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					result[row, col] = Minus(a[row], b[row, col]);
				}
			}
			return result;
		}

		public static int[,] MinusSecondAxis(int[] a, bool[,] b)
		{
			int						rows, cols;
			GetMatBounds(b, out rows, out cols);
			// a supplies one int per column; a single int is stretched over the whole matrix.
			if (cols != a.Length) {
				if (a.Length == 1) return Minus(a[0], b);
				throw(new Exception("a.Length does not match the number of columns in b."));
			}
			int[,]				result = new int[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					result[row, col] = Minus(a[col], b[row, col]);
				}
			}
			return result;
		}

		public static int[,] Minus(int a, bool[,] b)
		{
			int						rows, cols;
			GetMatBounds(b, out rows, out cols);
			// The int is the minuend for every cell of b.
			int[,]				result = new int[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					result[row, col] = Minus(a, b[row, col]);
				}
			}
			return result;
		}

		public static int[,] Minus(int[,] a, bool b)
		{
			int						rows, cols;
			GetMatBounds(a, out rows, out cols);
			// Each int cell of a has the same bool's number removed.
			int[,]				result = new int[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					result[row, col] = Minus(a[row, col], b);
				}
			}
			return result;
		}

		public static int[,] Minus(int[,] a, bool[,] b)
		{
			int						arows, acols;
			GetMatBounds(a, out arows, out acols);
			int						brows, bcols;
			GetMatBounds(b, out brows, out bcols);
			// A 1x1 int a against a 2x2 bool b gives a 2x2 result of a[0, 0] minus each bool's
			// number.
			if (arows != brows || acols != bcols) {
				if (arows == 1 && acols == 1) return Minus(a[0, 0], b);
				if (brows == 1 && bcols == 1) return Minus(a, b[0, 0]);
				throw(new Exception("a and b are not the same shape."));
			}
			int[,]					result = new int[arows, acols];
			for (int row = 0; row < arows; row++) {
				for (int col = 0; col < acols; col++) {
					result[row, col] = Minus(a[row, col], b[row, col]);
				}
			}
			return result;
		}

		#endregion

		#region double+bool

		/// <summary>
		/// Same as APL
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public static double Minus(double a, bool b)
		{
			// A double minus the bool's number stays a double.
			return a - ToAplBool(b);
		}


		public static double[] Minus(double a, bool[] b)
		{
			// There is one output per bool in b, each being a minus that bool's number.
			double[]		result = new double[b.Length];
			for (int ct = 0; ct < result.Length; ct++) {
				result[ct] = Minus(a, b[ct]);
			}
			return result;
		}

		public static double[] Minus(double[] a, bool b)
		{
			// The same bool's number is taken from each double in a.
			double[]		result = new double[a.Length];
			for (int ct = 0; ct < result.Length; ct++) {
				result[ct] = Minus(a[ct], b);
			}
			return result;
		}

		public static double[] Minus(double[] a, bool[] b)
		{
			// Equal lengths pair by index and a one-item side is a scalar; anything else throws.
			if (a.Length != b.Length) {
				if (a.Length == 1) return Minus(a[0], b);
				if (b.Length == 1) return Minus(a, b[0]);
				throw(new Exception("a.length != b.Length"));
			}
			double[]	result = new double[a.Length];
			for (int ct = 0; ct < result.Length; ct++) {
				result[ct] = Minus(a[ct], b[ct]);
			}
			return result;
		}

		public static double[,] Minus(double[,] a, bool[] b, int axis)
		{
			// The axis must be 1 (rows) or 2 (columns).
			switch (axis) {
				case 1:
					return MinusFirstAxis(a, b);
				case 2:
					return MinusSecondAxis(a, b);
				default:
					throw(new Exception("axis must be 1 or 2"));
			}
		}

		private static double[,] MinusFirstAxis(double[,] a, bool[] b)
		{
			int						rows, cols;
			GetMatBounds(a, out rows, out cols);
			// b needs one bool per row of a; a single bool alone is a scalar.
			if (rows != b.Length) {
				if (b.Length == 1) return Minus(a, b[0]);
				throw(new Exception("b.Length does not equal the number of rows in a."));
			}
			double[,]				result = new double[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					result[row, col] = Minus(a[row, col], b[row]);
				}
			}
			return result;
		}

		private static double[,] MinusSecondAxis(double[,] a, bool[] b)
		{
			int						rows, cols;
			GetMatBounds(a, out rows, out cols);
			// b needs one bool per column, and b[col] reaches every row.
			if (cols != b.Length) {
				if (b.Length == 1) return Minus(a, b[0]);
				throw(new Exception("b.Length does not match the number of columns in a."));
			}
			double[,]				result = new double[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					result[row, col] = Minus(a[row, col], b[col]);
				}
			}
			return result;
		}

		public static double[,] Minus(double[] a, bool[,] b, int axis)
		{
			// Vector-on-left dispatch, where the double vector is the minuend.
			switch (axis) {
				case 1:
					return MinusFirstAxis(a, b);
				case 2:
					return MinusSecondAxis(a, b);
				default:
					throw(new Exception("axis is not 1 or 2"));
			}
		}

		public static double[,] MinusFirstAxis(double[] a, bool[,] b)
		{
			int						rows, cols;
			GetMatBounds(b, out rows, out cols);
			// a needs one double per row of b, or one double for all cells.
			if (rows != a.Length) {
				if (a.Length == 1) return Minus(a[0], b);
				throw(new Exception("a.Length does not match the number of rows in b."));
			}
			double[,]				result = new double[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					result[row, col] = Minus(a[row], b[row, col]);
				}
			}
			return result;
		}

		public static double[,] MinusSecondAxis(double[] a, bool[,] b)
		{
			int						rows, cols;
			GetMatBounds(b, out rows, out cols);
			// a needs one double per column of b, and a[col] is reused down the column.
			if (cols != a.Length) {
				if (a.Length == 1) return Minus(a[0], b);
				throw(new Exception("a.Length does not match the number of columns in b."));
			}
			double[,]				result = new double[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					result[row, col] = Minus(a[col], b[row, col]);
				}
			}
			return result;
		}

		public static double[,] Minus(double a, bool[,] b)
		{
			int						rows, cols;
			GetMatBounds(b, out rows, out cols);
			// The double is the minuend for every bool cell of b.
			double[,]				result = new double[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					result[row, col] = Minus(a, b[row, col]);
				}
			}
			return result;
		}

		public static double[,] Minus(double[,] a, bool b)
		{
			int						rows, cols;
			GetMatBounds(a, out rows, out cols);
			// Every double cell of a loses the same bool's number.
			double[,]				result = new double[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					result[row, col] = Minus(a[row, col], b);
				}
			}
			return result;
		}

		public static double[,] Minus(double[,] a, bool[,] b)
		{
			int						arows, acols;
			GetMatBounds(a, out arows, out acols);
			int						brows, bcols;
			GetMatBounds(b, out brows, out bcols);
			// Shapes must be equal, or one side must be 1x1 and is unwrapped to a scalar;
			// otherwise this throws.
			if (arows != brows || acols != bcols) {
				if (arows == 1 && acols == 1) return Minus(a[0, 0], b);
				if (brows == 1 && bcols == 1) return Minus(a, b[0, 0]);
				throw(new Exception("a and b are not the same shape."));
			}
			double[,]					result = new double[arows, acols];
			for (int row = 0; row < arows; row++) {
				for (int col = 0; col < acols; col++) {
					result[row, col] = Minus(a[row, col], b[row, col]);
				}
			}
			return result;
		}

		#endregion

		#region int

		/// <summary>
		/// Same as APL
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public static int Minus(int a, int b)
		{
			// Plain int subtraction with no widening; a result outside the int range, such as
			// int.MinValue - 1, follows the project's checked or unchecked setting, since nothing
			// here tests for it.
			return a - b;
		}


		public static int[] Minus(int a, int[] b)
		{
			// Minus(10, {1, 2, 3}) gives {9, 8, 7}, and an empty b gives an empty array.
			int[]		result = new int[b.Length];
			for (int ct = 0; ct < result.Length; ct++) {
				result[ct] = Minus(a, b[ct]);
			}
			return result;
		}

		public static int[] Minus(int[] a, int b)
		{
			// Minus({10, 20}, 3) gives {7, 17}.
			int[]		result = new int[a.Length];
			for (int ct = 0; ct < result.Length; ct++) {
				result[ct] = Minus(a[ct], b);
			}
			return result;
		}

		public static int[] Minus(int[] a, int[] b)
		{
			// {5} against {1, 2, 3} gives {4, 3, 2}; {1, 2, 3} against {5} gives {-4, -3, -2}; {5}
			// against {} gives {}; and {1, 2} against {1, 2, 3} throws.
			if (a.Length != b.Length) {
				if (a.Length == 1) return Minus(a[0], b);
				if (b.Length == 1) return Minus(a, b[0]);
				throw(new Exception("a.length != b.Length"));
			}
			int[]	result = new int[a.Length];
			for (int ct = 0; ct < result.Length; ct++) {
				result[ct] = Minus(a[ct], b[ct]);
			}
			return result;
		}

		public static int[,] Minus(int[,] a, int[] b, int axis)
		{
			// With a = {{10, 20, 30}, {40, 50, 60}}, axis 1 and b = {1, 2} give {{9, 19, 29}, {38,
			// 48, 58}}, while axis 2 and b = {1, 2, 3} give {{9, 18, 27}, {39, 48, 57}}.
			switch (axis) {
				case 1:
					return MinusFirstAxis(a, b);
				case 2:
					return MinusSecondAxis(a, b);
				default:
					throw(new Exception("axis must be 1 or 2"));
			}
		}

		private static int[,] MinusFirstAxis(int[,] a, int[] b)
		{
			int						rows, cols;
			GetMatBounds(a, out rows, out cols);
			// For that 2x3 a, a 3-item b throws on this axis; only 2 items or a single item pass.
			if (rows != b.Length) {
				if (b.Length == 1) return Minus(a, b[0]);
				throw(new Exception("b.Length does not equal the number of rows in a."));
			}
			int[,]				result = new int[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					result[row, col] = Minus(a[row, col], b[row]);
				}
			}
			return result;
		}

		private static int[,] MinusSecondAxis(int[,] a, int[] b)
		{
			int						rows, cols;
			GetMatBounds(a, out rows, out cols);
			// Here the 2x3 a needs 3 items; b = {4} alone gives each cell minus 4.
			if (cols != b.Length) {
				if (b.Length == 1) return Minus(a, b[0]);
				throw(new Exception("b.Length does not match the number of columns in a."));
			}
			int[,]				result = new int[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					result[row, col] = Minus(a[row, col], b[col]);
				}
			}
			return result;
		}

		public static int[,] Minus(int[] a, int[,] b, int axis)
		{
			// Order is kept: cells are a vector item minus a b cell, never the reverse.
			switch (axis) {
				case 1:
					return MinusFirstAxis(a, b);
				case 2:
					return MinusSecondAxis(a, b);
				default:
					throw(new Exception("axis is not 1 or 2"));
			}
		}

		public static int[,] MinusFirstAxis(int[] a, int[,] b)
		{
			int						rows, cols;
			GetMatBounds(b, out rows, out cols);
			// With a = {100, 200} and b = {{1, 2}, {3, 4}}, axis 1 gives {{99, 98}, {197, 196}}.
			if (rows != a.Length) {
				if (a.Length == 1) return Minus(a[0], b);
				throw(new Exception("a.Length does not match the number of rows in b."));
			}
			int[,]				result = new int[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					result[row, col] = Minus(a[row], b[row, col]);
				}
			}
			return result;
		}

		public static int[,] MinusSecondAxis(int[] a, int[,] b)
		{
			int						rows, cols;
			GetMatBounds(b, out rows, out cols);
			// The same inputs on axis 2 give {{99, 198}, {97, 196}}, as a[col] is reused down each
			// column.
			if (cols != a.Length) {
				if (a.Length == 1) return Minus(a[0], b);
				throw(new Exception("a.Length does not match the number of columns in b."));
			}
			int[,]				result = new int[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					result[row, col] = Minus(a[col], b[row, col]);
				}
			}
			return result;
		}

		public static int[,] Minus(int a, int[,] b)
		{
			int						rows, cols;
			GetMatBounds(b, out rows, out cols);
			// Minus(10, {{1, 2}, {3, 4}}) gives {{9, 8}, {7, 6}}.
			int[,]				result = new int[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					result[row, col] = Minus(a, b[row, col]);
				}
			}
			return result;
		}

		public static int[,] Minus(int[,] a, int b)
		{
			int						rows, cols;
			GetMatBounds(a, out rows, out cols);
			// Minus({{1, 2}, {3, 4}}, 1) gives {{0, 1}, {2, 3}}.
			int[,]				result = new int[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					result[row, col] = Minus(a[row, col], b);
				}
			}
			return result;
		}

		public static int[,] Minus(int[,] a, int[,] b)
		{
			int						arows, acols;
			GetMatBounds(a, out arows, out acols);
			int						brows, bcols;
			GetMatBounds(b, out brows, out bcols);
			// {{7}} against {{1, 2}, {3, 4}} goes to the scalar path and gives {{6, 5}, {4, 3}}; a
			// 2x2 against a 2x3 throws.
			if (arows != brows || acols != bcols) {
				if (arows == 1 && acols == 1) return Minus(a[0, 0], b);
				if (brows == 1 && bcols == 1) return Minus(a, b[0, 0]);
				throw(new Exception("a and b are not the same shape."));
			}
			// Equal shapes are proven above, so a's bounds size the result and also serve as the
			// bounds for indexing b.
			int[,]					result = new int[arows, acols];
			for (int row = 0; row < arows; row++) {
				for (int col = 0; col < acols; col++) {
					result[row, col] = Minus(a[row, col], b[row, col]);
				}
			}
			return result;
		}

		#endregion

		#region int+double

		/// <summary>
		/// Same as APL
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public static double Minus(int a, double b)
		{
			// The int is widened to double before subtracting, so Minus(3, 0.5) gives 2.5.
			return a - b;
		}


		public static double[] Minus(int a, double[] b)
		{
			// Minus(1, {0.5, 2.0}) gives {0.5, -1.0}.
			double[]		result = new double[b.Length];
			for (int ct = 0; ct < result.Length; ct++) {
				result[ct] = Minus(a, b[ct]);
			}
			return result;
		}

		public static double[] Minus(int[] a, double b)
		{
			// Minus({1, 2}, 0.25) gives {0.75, 1.75}.
			double[]		result = new double[a.Length];
			for (int ct = 0; ct < result.Length; ct++) {
				result[ct] = Minus(a[ct], b);
			}
			return result;
		}

		public static double[] Minus(int[] a, double[] b)
		{
			// Same stretching rule: equal lengths pair by index, a one-item side is a scalar, and
			// other mismatches throw.
			if (a.Length != b.Length) {
				if (a.Length == 1) return Minus(a[0], b);
				if (b.Length == 1) return Minus(a, b[0]);
				throw(new Exception("a.length != b.Length"));
			}
			double[]	result = new double[a.Length];
			for (int ct = 0; ct < result.Length; ct++) {
				result[ct] = Minus(a[ct], b[ct]);
			}
			return result;
		}

		public static double[,] Minus(int[,] a, double[] b, int axis)
		{
			// Axis 1 matches b to the rows of the int matrix and axis 2 to its columns.
			switch (axis) {
				case 1:
					return MinusFirstAxis(a, b);
				case 2:
					return MinusSecondAxis(a, b);
				default:
					throw(new Exception("axis must be 1 or 2"));
			}
		}

		private static double[,] MinusFirstAxis(int[,] a, double[] b)
		{
			int						rows, cols;
			GetMatBounds(a, out rows, out cols);
			// b needs one double per row of a, or a single double for every cell.
			if (rows != b.Length) {
				if (b.Length == 1) return Minus(a, b[0]);
				throw(new Exception("b.Length does not equal the number of rows in a."));
			}
			double[,]				result = new double[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					result[row, col] = Minus(a[row, col], b[row]);
				}
			}
			return result;
		}

		private static double[,] MinusSecondAxis(int[,] a, double[] b)
		{
			int						rows, cols;
			GetMatBounds(a, out rows, out cols);
			// b needs one double per column, and b[col] applies in every row.
			if (cols != b.Length) {
				if (b.Length == 1) return Minus(a, b[0]);
				throw(new Exception("b.Length does not match the number of columns in a."));
			}
			double[,]				result = new double[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					result[row, col] = Minus(a[row, col], b[col]);
				}
			}
			return result;
		}

		public static double[,] Minus(int[] a, double[,] b, int axis)
		{
			// The int vector stays the left operand whichever axis is chosen.
			switch (axis) {
				case 1:
					return MinusFirstAxis(a, b);
				case 2:
					return MinusSecondAxis(a, b);
				default:
					throw(new Exception("axis is not 1 or 2"));
			}
		}

		public static double[,] MinusFirstAxis(int[] a, double[,] b)
		{
			int						rows, cols;
			GetMatBounds(b, out rows, out cols);
			// With a = {1, 2} and b = {{0.5, 1.5}, {2.5, 3.5}}, axis 1 gives {{0.5, -0.5}, {-0.5,
			// -1.5}}.
			if (rows != a.Length) {
				if (a.Length == 1) return Minus(a[0], b);
				throw(new Exception("a.Length does not match the number of rows in b."));
			}
			double[,]				result = new double[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					result[row, col] = Minus(a[row], b[row, col]);
				}
			}
			return result;
		}

		public static double[,] MinusSecondAxis(int[] a, double[,] b)
		{
			int						rows, cols;
			GetMatBounds(b, out rows, out cols);
			// The same inputs on axis 2 give {{0.5, 0.5}, {-1.5, -1.5}}.
			if (cols != a.Length) {
				if (a.Length == 1) return Minus(a[0], b);
				throw(new Exception("a.Length does not match the number of columns in b."));
			}
			double[,]				result = new double[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					result[row, col] = Minus(a[col], b[row, col]);
				}
			}
			return result;
		}

		public static double[,] Minus(int a, double[,] b)
		{
			int						rows, cols;
			GetMatBounds(b, out rows, out cols);
			// Each cell is the int minus a double cell, so the result is double even when every b
			// cell is whole.
			double[,]				result = new double[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					result[row, col] = Minus(a, b[row, col]);
				}
			}
			return result;
		}

		public static double[,] Minus(int[,] a, double b)
		{
			int						rows, cols;
			GetMatBounds(a, out rows, out cols);
			// Minus({{1, 2}}, 0.5) gives {{0.5, 1.5}}.
			double[,]				result = new double[rows, cols];
			for (int row = 0; row < rows; row++) {
				for (int col = 0; col < cols; col++) {
					result[row, col] = Minus(a[row, col], b);
				}
			}
			return result;
		}
		#endregion

	}
}

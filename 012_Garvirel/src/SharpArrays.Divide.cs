/*
 * Elementwise division over bool, int and double scalars, one-dimensional vectors and
 * two-dimensional matrices, with every result held in double, double[] or double[,]. The scalar
 * overloads do the arithmetic. Each array overload either loops over its inputs and calls a scalar
 * overload for each element, or hands off to a helper that does, so a change to a scalar overload
 * reaches every shape built on it. Shape mismatches are settled by treating a one-entry vector or
 * a one-by-one matrix as a scalar and dispatching again; any other mismatch throws a plain
 * Exception. The ZDivide overloads guard against a zero divisor and return 0 in that case.
 */
using System;

namespace Garvirel
{
    public sealed partial class SharpArrays
    {
    	/// <summary>
    	/// Divides a[c] by every cell in column c of b, so a needs one entry per column of b. The
    	/// result has b's shape and is a new array; b is only read.
    	/// </summary>
    	public static double[,] DivideSecondAxis(bool[] a, double[,] b)
		{
			// GetMatBounds fills lower1 and upper1, and the code below uses them as the row count
			// and the column count of b.
			int lower1, upper1; GetMatBounds(b, out lower1, out upper1);
			if (upper1 != a.Length)
			{
				// A one-entry a is used as a scalar. For example, a = {true} with a 3x4 b gives
				// the same 3x4 result as Divide(true, b). This fallback runs before the error, so
				// only lengths other than 1 and the column count throw.
				if (a.Length == 1) { return Divide(a[0], b); }
				throw new Exception("a.Length does not match the number of columns in b.");
			}
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					// The scalar bool-by-double overload decides how the bool dividend becomes a
					// number, so it alone fixes what true and false contribute to each cell.
					result[r, c] = SharpArrays.Divide(a[c], b[r, c]);
				}
			}
			return result;
		}
		/// <summary>
		/// There is no shape to check because a is one value. Any b, including one with zero rows,
		/// gives a result of the same shape.
		/// </summary>
		public static double[,] Divide(bool a, double[,] b)
		{
			int lower1, upper1; GetMatBounds(b, out lower1, out upper1);
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					result[r, c] = SharpArrays.Divide(a, b[r, c]);
				}
			}
			return result;
		}
		/// <summary>
		/// Divides each bool cell of a by the same double b. The result matches a's shape.
		/// </summary>
		public static double[,] Divide(bool[,] a, double b)
		{
			int lower1, upper1; GetMatBounds(a, out lower1, out upper1);
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					result[r, c] = SharpArrays.Divide(a[r, c], b);
				}
			}
			return result;
		}
		/// <summary>
		/// Cell-by-cell division of two matrices of equal shape. A one-by-one operand on either
		/// side is broadcast over the other operand.
		/// </summary>
		public static double[,] Divide(bool[,] a, double[,] b)
		{
			int lower01, upper01, lower02, upper02;
			GetMatBounds(a, out lower01, out upper01);
			GetMatBounds(b, out lower02, out upper02);
			// Matching shapes skip the fallback entirely. When both operands are 1x1, the loop
			// below handles them like any other equal pair.
			if (lower01 != lower02 || upper01 != upper02)
			{
				// a is tested first. A 1x1 a holding true with a 2x3 b becomes Divide(true, b) and
				// yields a 2x3 result.
				if (lower01 == 1 && upper01 == 1) { return Divide(a[0,0], b); }
				// A 1x1 b is unwrapped to its single double, and every cell of a is divided by it.
				if (lower02 == 1 && upper02 == 1) { return Divide(a, b[0, 0]); }
				// Any other pair, such as 2x3 against 3x2, or 1x3 against 2x3, throws. Only an
				// exact 1x1 counts as a scalar, not a single row or column.
				throw new Exception("a and b are not the same shape.");
			}
			double[,] result = new double[lower01, upper01];
			for (int r = 0; r < lower01; r++)
			{
				for (int c = 0; c < upper01; c++)
				{
					// Cell (r, c) of a is paired only with cell (r, c) of b, so the result keeps
					// a's shape.
					result[r, c] = SharpArrays.Divide(a[r, c], b[r, c]);
				}
			}
			return result;
		}
		/// <summary>
		/// Both sides go through double, so the result can hold fractions. If ToAplBool(b) is 0,
		/// the double division gives positive or negative infinity, or NaN when a is also 0, and no
		/// exception is raised.
		/// </summary>
		public static double Divide(int a, bool b)
		{
			return (double)a / (double)ToAplBool(b);
		}
		public static double[] Divide(int a, bool[] b)
		{
			double[] result = new double[b.Length];
			// The same a is divided by each entry of b. An empty b gives an empty result, and a
			// null b throws when its Length is read.
			for (int i = 0; i < result.Length; i++) { result[i] = Divide(a, b[i]); }
			return result;
		}
		public static double[] Divide(int[] a, bool b)
		{
			double[] result = new double[a.Length];
			for (int i = 0; i < result.Length; i++) { result[i] = Divide(a[i], b); }
			return result;
		}
		/// <summary>
		/// Lengths must match, except that a one-entry side is broadcast. For example, {6} with
		/// {true, false} is handled as Divide(6, b) and gives two entries.
		/// </summary>
		public static double[] Divide(int[] a, bool[] b)
		{
			// Equal lengths, including both being 1, go straight to the paired loop.
			if (a.Length != b.Length)
			{
				if (a.Length == 1) { return Divide(a[0], b); }
				if (b.Length == 1) { return Divide(a, b[0]); }
				// Lengths such as 2 and 3 end here. The exception is a plain Exception, so callers
				// cannot tell it apart from other failures by type.
				throw new Exception("a.length != b.Length");
			}
			double[] result = new double[a.Length];
			for (int i = 0; i < result.Length; i++) { result[i] = Divide(a[i], b[i]); }
			return result;
		}
		/// <summary>
		/// axis 1 divides every cell in row r of a by b[r]. axis 2 divides every cell in column c
		/// by b[c]. Any other value, including 0, throws before any work is done.
		/// </summary>
		public static double[,] Divide(int[,] a, bool[] b, int axis)
		{
			switch (axis)
			{
				case 1: return DivideFirstAxis(a, b);
				case 2: return DivideSecondAxis(a, b);
				default: throw new Exception("axis must be 1 or 2");
			}
		}
		/// <summary>
		/// Row pairing: b needs one entry per row of a, and the result keeps a's shape.
		/// </summary>
		private static double[,] DivideFirstAxis(int[,] a, bool[] b)
		{
			int lower1, upper1; GetMatBounds(a, out lower1, out upper1);
			if (lower1 != b.Length)
			{
				// A one-entry b is broadcast before the shape check throws, so a 5x2 a with a
				// one-entry b still succeeds on either axis.
				if (b.Length == 1) { return Divide(a, b[0]); }
				throw new Exception("b.Length does not equal the number of rows in a.");
			}
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					// Example: a = [[2,4],[6,8]] with b = {2,4} gives [[1,2],[1.5,2]], because row
					// 0 is divided by 2 and row 1 by 4.
					result[r, c] = SharpArrays.Divide(a[r, c], b[r]);
				}
			}
			return result;
		}
		/// <summary>
		/// Column pairing: b needs one entry per column of a.
		/// </summary>
		private static double[,] DivideSecondAxis(int[,] a, bool[] b)
		{
			int lower1, upper1; GetMatBounds(a, out lower1, out upper1);
			if (upper1 != b.Length)
			{
				if (b.Length == 1) { return Divide(a, b[0]); }
				throw new Exception("b.Length does not match the number of columns in a.");
			}
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					// With a = [[2,4],[6,8]] and b = {2,4}, column 0 is divided by 2 and column 1
					// by 4, giving [[1,1],[3,2]].
					result[r, c] = SharpArrays.Divide(a[r, c], b[c]);
				}
			}
			return result;
		}
		/// <summary>
		/// Here the vector is the dividend. axis 1 pairs a[r] with each cell of row r of b, and
		/// axis 2 pairs a[c] with each cell of column c.
		/// </summary>
		public static double[,] Divide(int[] a, bool[,] b, int axis)
		{
			switch (axis)
			{
				case 1: return DivideFirstAxis(a, b);
				case 2: return DivideSecondAxis(a, b);
				default: throw new Exception("axis is not 1 or 2");
			}
		}
		/// <summary>
		/// Because this helper is public, callers can reach it directly as well as through the axis
		/// switch. It checks the row count itself.
		/// </summary>
		public static double[,] DivideFirstAxis(int[] a, bool[,] b)
		{
			int lower1, upper1; GetMatBounds(b, out lower1, out upper1);
			if (lower1 != a.Length)
			{
				// A one-entry a is divided by every cell of b, whatever the row count.
				if (a.Length == 1) { return Divide(a[0], b); }
				throw new Exception("a.Length does not match the number of rows in b.");
			}
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					// Example: a = {8, 9} with b = [[true,true],[true,true]] gives row 0 from 8
					// and row 1 from 9, each divided by the numeric value of its cell.
					result[r, c] = SharpArrays.Divide(a[r], b[r, c]);
				}
			}
			return result;
		}
		/// <summary>
		/// a needs one entry per column of b. The result takes b's shape, with a[c] as the dividend
		/// throughout column c.
		/// </summary>
		public static double[,] DivideSecondAxis(int[] a, bool[,] b)
		{
			int lower1, upper1; GetMatBounds(b, out lower1, out upper1);
			if (upper1 != a.Length)
			{
				if (a.Length == 1) { return Divide(a[0], b); }
				throw new Exception("a.Length does not match the number of columns in b.");
			}
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					result[r, c] = SharpArrays.Divide(a[c], b[r, c]);
				}
			}
			return result;
		}
		/// <summary>
		/// One int dividend over every bool cell of b. The result matches b's shape.
		/// </summary>
		public static double[,] Divide(int a, bool[,] b)
		{
			int lower1, upper1; GetMatBounds(b, out lower1, out upper1);
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					result[r, c] = SharpArrays.Divide(a, b[r, c]);
				}
			}
			return result;
		}
		/// <summary>
		/// Each int cell of a is divided by the same bool b.
		/// </summary>
		public static double[,] Divide(int[,] a, bool b)
		{
			int lower1, upper1; GetMatBounds(a, out lower1, out upper1);
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					result[r, c] = SharpArrays.Divide(a[r, c], b);
				}
			}
			return result;
		}
		/// <summary>
		/// Same broadcasting rules as the bool-matrix pair above: equal shapes divide cell by cell,
		/// a 1x1 operand on either side acts as a scalar, and any other mismatch throws.
		/// </summary>
		public static double[,] Divide(int[,] a, bool[,] b)
		{
			int lower01, upper01, lower02, upper02;
			GetMatBounds(a, out lower01, out upper01);
			GetMatBounds(b, out lower02, out upper02);
			if (lower01 != lower02 || upper01 != upper02)
			{
				if (lower01 == 1 && upper01 == 1) { return Divide(a[0,0], b); }
				if (lower02 == 1 && upper02 == 1) { return Divide(a, b[0, 0]); }
				throw new Exception("a and b are not the same shape.");
			}
			double[,] result = new double[lower01, upper01];
			for (int r = 0; r < lower01; r++)
			{
				for (int c = 0; c < upper01; c++)
				{
					result[r, c] = SharpArrays.Divide(a[r, c], b[r, c]);
				}
			}
			return result;
		}
		/// <summary>
		/// a is already double. The numeric value ToAplBool gives for b is the divisor, so a zero
		/// value produces infinity or NaN rather than an exception.
		/// </summary>
		public static double Divide(double a, bool b)
		{
			return (double)a / ToAplBool(b);
		}
		public static double[] Divide(double a, bool[] b)
		{
			double[] result = new double[b.Length];
			// Each entry of b is applied to the same double a. The result has b's length.
			for (int i = 0; i < result.Length; i++) { result[i] = Divide(a, b[i]); }
			return result;
		}
		public static double[] Divide(double[] a, bool b)
		{
			double[] result = new double[a.Length];
			for (int i = 0; i < result.Length; i++) { result[i] = Divide(a[i], b); }
			return result;
		}
		/// <summary>
		/// Paired division of double and bool vectors. A one-entry side is broadcast, and other
		/// length mismatches throw.
		/// </summary>
		public static double[] Divide(double[] a, bool[] b)
		{
			if (a.Length != b.Length)
			{
				if (a.Length == 1) { return Divide(a[0], b); }
				if (b.Length == 1) { return Divide(a, b[0]); }
				throw new Exception("a.length != b.Length");
			}
			double[] result = new double[a.Length];
			for (int i = 0; i < result.Length; i++) { result[i] = Divide(a[i], b[i]); }
			return result;
		}
		/// <summary>
		/// Axis switch for a double matrix with a bool vector. 1 selects row pairing and 2 selects
		/// column pairing.
		/// </summary>
		public static double[,] Divide(double[,] a, bool[] b, int axis)
		{
			switch (axis)
			{
				case 1: return DivideFirstAxis(a, b);
				case 2: return DivideSecondAxis(a, b);
				default: throw new Exception("axis must be 1 or 2");
			}
		}
		private static double[,] DivideFirstAxis(double[,] a, bool[] b)
		{
			int lower1, upper1; GetMatBounds(a, out lower1, out upper1);
			if (lower1 != b.Length)
			{
				// A one-entry b becomes the scalar divisor for the whole matrix, and that path
				// never checks the row count.
				if (b.Length == 1) { return Divide(a, b[0]); }
				throw new Exception("b.Length does not equal the number of rows in a.");
			}
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					result[r, c] = SharpArrays.Divide(a[r, c], b[r]);
				}
			}
			return result;
		}
		/// <summary>
		/// b supplies one divisor per column of a.
		/// </summary>
		private static double[,] DivideSecondAxis(double[,] a, bool[] b)
		{
			int lower1, upper1; GetMatBounds(a, out lower1, out upper1);
			if (upper1 != b.Length)
			{
				if (b.Length == 1) { return Divide(a, b[0]); }
				throw new Exception("b.Length does not match the number of columns in a.");
			}
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					result[r, c] = SharpArrays.Divide(a[r, c], b[c]);
				}
			}
			return result;
		}
		/// <summary>
		/// The double vector is the dividend, placed along rows for axis 1 or along columns for
		/// axis 2.
		/// </summary>
		public static double[,] Divide(double[] a, bool[,] b, int axis)
		{
			switch (axis)
			{
				case 1: return DivideFirstAxis(a, b);
				case 2: return DivideSecondAxis(a, b);
				default: throw new Exception("axis is not 1 or 2");
			}
		}
		public static double[,] DivideFirstAxis(double[] a, bool[,] b)
		{
			int lower1, upper1; GetMatBounds(b, out lower1, out upper1);
			if (lower1 != a.Length)
			{
				// A one-entry a divides every cell of b, whatever b's row count.
				if (a.Length == 1) { return Divide(a[0], b); }
				throw new Exception("a.Length does not match the number of rows in b.");
			}
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					result[r, c] = SharpArrays.Divide(a[r], b[r, c]);
				}
			}
			return result;
		}
		/// <summary>
		/// a supplies the dividend for each column of b, so a's length must equal b's column count
		/// unless it is 1.
		/// </summary>
		public static double[,] DivideSecondAxis(double[] a, bool[,] b)
		{
			int lower1, upper1; GetMatBounds(b, out lower1, out upper1);
			if (upper1 != a.Length)
			{
				if (a.Length == 1) { return Divide(a[0], b); }
				throw new Exception("a.Length does not match the number of columns in b.");
			}
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					result[r, c] = SharpArrays.Divide(a[c], b[r, c]);
				}
			}
			return result;
		}
		/// <summary>
		/// One double dividend over every bool cell of b.
		/// </summary>
		public static double[,] Divide(double a, bool[,] b)
		{
			int lower1, upper1; GetMatBounds(b, out lower1, out upper1);
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					result[r, c] = SharpArrays.Divide(a, b[r, c]);
				}
			}
			return result;
		}
		/// <summary>
		/// Each double cell of a is divided by the same bool b.
		/// </summary>
		public static double[,] Divide(double[,] a, bool b)
		{
			int lower1, upper1; GetMatBounds(a, out lower1, out upper1);
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					result[r, c] = SharpArrays.Divide(a[r, c], b);
				}
			}
			return result;
		}
		/// <summary>
		/// Equal shapes divide cell by cell, and a 1x1 operand on either side is broadcast. The
		/// result always has the larger operand's shape.
		/// </summary>
		public static double[,] Divide(double[,] a, bool[,] b)
		{
			int lower01, upper01, lower02, upper02;
			GetMatBounds(a, out lower01, out upper01);
			GetMatBounds(b, out lower02, out upper02);
			if (lower01 != lower02 || upper01 != upper02)
			{
				if (lower01 == 1 && upper01 == 1) { return Divide(a[0,0], b); }
				if (lower02 == 1 && upper02 == 1) { return Divide(a, b[0, 0]); }
				throw new Exception("a and b are not the same shape.");
			}
			double[,] result = new double[lower01, upper01];
			for (int r = 0; r < lower01; r++)
			{
				for (int c = 0; c < upper01; c++)
				{
					result[r, c] = SharpArrays.Divide(a[r, c], b[r, c]);
				}
			}
			return result;
		}
		/// <summary>
		/// Both casts matter. Without them C# integer division would truncate 7 / 2 to 3 and throw
		/// DivideByZeroException on 1 / 0. Here 7 / 2 gives 3.5 and 1 / 0 gives positive infinity.
		/// </summary>
		public static double Divide(int a, int b)
		{
			return (double)a / (double)b;
		}
		public static double[] Divide(int a, int[] b)
		{
			double[] result = new double[b.Length];
			// Because the scalar overload converts to double, int inputs never overflow or
			// truncate here.
			for (int i = 0; i < result.Length; i++) { result[i] = Divide(a, b[i]); }
			return result;
		}
		public static double[] Divide(int[] a, int b)
		{
			double[] result = new double[a.Length];
			for (int i = 0; i < result.Length; i++) { result[i] = Divide(a[i], b); }
			return result;
		}
		/// <summary>
		/// Paired int division with one-entry broadcasting. For example, {10, 20} with {4} gives
		/// {2.5, 5}.
		/// </summary>
		public static double[] Divide(int[] a, int[] b)
		{
			if (a.Length != b.Length)
			{
				if (a.Length == 1) { return Divide(a[0], b); }
				if (b.Length == 1) { return Divide(a, b[0]); }
				throw new Exception("a.length != b.Length");
			}
			double[] result = new double[a.Length];
			for (int i = 0; i < result.Length; i++) { result[i] = Divide(a[i], b[i]); }
			return result;
		}
		/// <summary>
		/// axis 1 divides row r of a by b[r], and axis 2 divides column c by b[c]. Any other axis
		/// throws.
		/// </summary>
		public static double[,] Divide(int[,] a, int[] b, int axis)
		{
			switch (axis)
			{
				case 1: return DivideFirstAxis(a, b);
				case 2: return DivideSecondAxis(a, b);
				default: throw new Exception("axis must be 1 or 2");
			}
		}
		private static double[,] DivideFirstAxis(int[,] a, int[] b)
		{
			int lower1, upper1; GetMatBounds(a, out lower1, out upper1);
			if (lower1 != b.Length)
			{
				// A one-entry b is used as an int scalar over all of a.
				if (b.Length == 1) { return Divide(a, b[0]); }
				throw new Exception("b.Length does not equal the number of rows in a.");
			}
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					// With a = [[10,20],[30,40]] and b = {5,10}, row 0 is divided by 5 and row 1
					// by 10, giving [[2,4],[3,4]].
					result[r, c] = SharpArrays.Divide(a[r, c], b[r]);
				}
			}
			return result;
		}
		private static double[,] DivideSecondAxis(int[,] a, int[] b)
		{
			int lower1, upper1; GetMatBounds(a, out lower1, out upper1);
			if (upper1 != b.Length)
			{
				// A one-entry b is broadcast. Otherwise b must have exactly one entry per column.
				if (b.Length == 1) { return Divide(a, b[0]); }
				throw new Exception("b.Length does not match the number of columns in a.");
			}
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					// With a = [[10,20],[30,40]] and b = {5,10}, the result is [[2,2],[6,4]].
					result[r, c] = SharpArrays.Divide(a[r, c], b[c]);
				}
			}
			return result;
		}
		/// <summary>
		/// The int vector is the dividend, paired with rows for axis 1 or with columns for axis 2.
		/// </summary>
		public static double[,] Divide(int[] a, int[,] b, int axis)
		{
			switch (axis)
			{
				case 1: return DivideFirstAxis(a, b);
				case 2: return DivideSecondAxis(a, b);
				default: throw new Exception("axis is not 1 or 2");
			}
		}
		public static double[,] DivideFirstAxis(int[] a, int[,] b)
		{
			int lower1, upper1; GetMatBounds(b, out lower1, out upper1);
			if (lower1 != a.Length)
			{
				// A one-entry a is divided by every cell of b.
				if (a.Length == 1) { return Divide(a[0], b); }
				throw new Exception("a.Length does not match the number of rows in b.");
			}
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					// a[r] is divided by each cell of row r of b. For example, a = {12, 6} with b
					// = [[3,4],[2,3]] gives [[4,3],[3,2]].
					result[r, c] = SharpArrays.Divide(a[r], b[r, c]);
				}
			}
			return result;
		}
		public static double[,] DivideSecondAxis(int[] a, int[,] b)
		{
			int lower1, upper1; GetMatBounds(b, out lower1, out upper1);
			if (upper1 != a.Length)
			{
				// A one-entry a acts as a scalar. Otherwise a must have one entry per column of b.
				if (a.Length == 1) { return Divide(a[0], b); }
				throw new Exception("a.Length does not match the number of columns in b.");
			}
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					// a[c] is divided by each cell of column c of b. For example, a = {12, 6} with
					// b = [[3,4],[2,3]] gives [[4,1.5],[6,2]].
					result[r, c] = SharpArrays.Divide(a[c], b[r, c]);
				}
			}
			return result;
		}
		/// <summary>
		/// One int dividend over each int cell of b. A zero cell yields infinity, or NaN when a is
		/// 0.
		/// </summary>
		public static double[,] Divide(int a, int[,] b)
		{
			int lower1, upper1; GetMatBounds(b, out lower1, out upper1);
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					result[r, c] = SharpArrays.Divide(a, b[r, c]);
				}
			}
			return result;
		}
		/// <summary>
		/// Each int cell of a is divided by the same int b. A zero b turns every nonzero cell into
		/// an infinity and every zero cell into NaN.
		/// </summary>
		public static double[,] Divide(int[,] a, int b)
		{
			int lower1, upper1; GetMatBounds(a, out lower1, out upper1);
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					result[r, c] = SharpArrays.Divide(a[r, c], b);
				}
			}
			return result;
		}
		/// <summary>
		/// Equal shapes divide cell by cell, a 1x1 operand is broadcast, and any other pair throws.
		/// </summary>
		public static double[,] Divide(int[,] a, int[,] b)
		{
			int lower01, upper01, lower02, upper02;
			GetMatBounds(a, out lower01, out upper01);
			GetMatBounds(b, out lower02, out upper02);
			if (lower01 != lower02 || upper01 != upper02)
			{
				if (lower01 == 1 && upper01 == 1) { return Divide(a[0,0], b); }
				if (lower02 == 1 && upper02 == 1) { return Divide(a, b[0, 0]); }
				throw new Exception("a and b are not the same shape.");
			}
			double[,] result = new double[lower01, upper01];
			for (int r = 0; r < lower01; r++)
			{
				for (int c = 0; c < upper01; c++)
				{
					result[r, c] = SharpArrays.Divide(a[r, c], b[r, c]);
				}
			}
			return result;
		}
		/// <summary>
		/// a is widened to double by C# numeric promotion. Every int value fits exactly in a
		/// double, so no precision is lost before dividing.
		/// </summary>
		public static double Divide(int a, double b)
		{
			return a / (double)b;
		}
		public static double[] Divide(int a, double[] b)
		{
			double[] result = new double[b.Length];
			for (int i = 0; i < result.Length; i++) { result[i] = Divide(a, b[i]); }
			return result;
		}
		public static double[] Divide(int[] a, double b)
		{
			double[] result = new double[a.Length];
			for (int i = 0; i < result.Length; i++) { result[i] = Divide(a[i], b); }
			return result;
		}
		/// <summary>
		/// Paired int-by-double division. A one-entry side is broadcast, and other length
		/// mismatches throw.
		/// </summary>
		public static double[] Divide(int[] a, double[] b)
		{
			if (a.Length != b.Length)
			{
				if (a.Length == 1) { return Divide(a[0], b); }
				if (b.Length == 1) { return Divide(a, b[0]); }
				throw new Exception("a.length != b.Length");
			}
			double[] result = new double[a.Length];
			for (int i = 0; i < result.Length; i++) { result[i] = Divide(a[i], b[i]); }
			return result;
		}
		/// <summary>
		/// Axis switch for an int matrix with a double vector of divisors.
		/// </summary>
		public static double[,] Divide(int[,] a, double[] b, int axis)
		{
			switch (axis)
			{
				case 1: return DivideFirstAxis(a, b);
				case 2: return DivideSecondAxis(a, b);
				default: throw new Exception("axis must be 1 or 2");
			}
		}
		private static double[,] DivideFirstAxis(int[,] a, double[] b)
		{
			int lower1, upper1; GetMatBounds(a, out lower1, out upper1);
			if (lower1 != b.Length)
			{
				// A one-entry b is unwrapped and used as the divisor for the whole of a.
				if (b.Length == 1) { return Divide(a, b[0]); }
				throw new Exception("b.Length does not equal the number of rows in a.");
			}
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					// Each row r of a is divided by the double b[r].
					result[r, c] = SharpArrays.Divide(a[r, c], b[r]);
				}
			}
			return result;
		}
		private static double[,] DivideSecondAxis(int[,] a, double[] b)
		{
			int lower1, upper1; GetMatBounds(a, out lower1, out upper1);
			if (upper1 != b.Length)
			{
				// A one-entry b is broadcast. Otherwise b needs one entry per column of a.
				if (b.Length == 1) { return Divide(a, b[0]); }
				throw new Exception("b.Length does not match the number of columns in a.");
			}
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					result[r, c] = SharpArrays.Divide(a[r, c], b[c]);
				}
			}
			return result;
		}
		/// <summary>
		/// The int vector is the dividend, placed along rows for axis 1 or along columns for axis
		/// 2.
		/// </summary>
		public static double[,] Divide(int[] a, double[,] b, int axis)
		{
			switch (axis)
			{
				case 1: return DivideFirstAxis(a, b);
				case 2: return DivideSecondAxis(a, b);
				default: throw new Exception("axis is not 1 or 2");
			}
		}
		public static double[,] DivideFirstAxis(int[] a, double[,] b)
		{
			int lower1, upper1; GetMatBounds(b, out lower1, out upper1);
			if (lower1 != a.Length)
			{
				// A one-entry a is divided by every double cell of b.
				if (a.Length == 1) { return Divide(a[0], b); }
				throw new Exception("a.Length does not match the number of rows in b.");
			}
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					result[r, c] = SharpArrays.Divide(a[r], b[r, c]);
				}
			}
			return result;
		}
		public static double[,] DivideSecondAxis(int[] a, double[,] b)
		{
			int lower1, upper1; GetMatBounds(b, out lower1, out upper1);
			if (upper1 != a.Length)
			{
				// a needs one entry per column of b unless it has exactly one entry.
				if (a.Length == 1) { return Divide(a[0], b); }
				throw new Exception("a.Length does not match the number of columns in b.");
			}
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					result[r, c] = SharpArrays.Divide(a[c], b[r, c]);
				}
			}
			return result;
		}
		/// <summary>
		/// One int dividend over each double cell of b.
		/// </summary>
		public static double[,] Divide(int a, double[,] b)
		{
			int lower1, upper1; GetMatBounds(b, out lower1, out upper1);
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					result[r, c] = SharpArrays.Divide(a, b[r, c]);
				}
			}
			return result;
		}
		public static double[,] Divide(int[,] a, double b)
		{
			int lower1, upper1; GetMatBounds(a, out lower1, out upper1);
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					result[r, c] = SharpArrays.Divide(a[r, c], b);
				}
			}
			return result;
		}
		/// <summary>
		/// Same matching and 1x1 broadcasting rules as the other matrix pairs. The result always
		/// has the larger operand's shape.
		/// </summary>
		public static double[,] Divide(int[,] a, double[,] b)
		{
			int lower01, upper01, lower02, upper02;
			GetMatBounds(a, out lower01, out upper01);
			GetMatBounds(b, out lower02, out upper02);
			if (lower01 != lower02 || upper01 != upper02)
			{
				if (lower01 == 1 && upper01 == 1) { return Divide(a[0,0], b); }
				if (lower02 == 1 && upper02 == 1) { return Divide(a, b[0, 0]); }
				throw new Exception("a and b are not the same shape.");
			}
			double[,] result = new double[lower01, upper01];
			for (int r = 0; r < lower01; r++)
			{
				for (int c = 0; c < upper01; c++)
				{
					result[r, c] = SharpArrays.Divide(a[r, c], b[r, c]);
				}
			}
			return result;
		}
		/// <summary>
		/// b is widened to double for the division, so a zero b gives infinity or NaN rather than
		/// an exception.
		/// </summary>
		public static double Divide(double a, int b)
		{
			return (double)a / b;
		}
		public static double[] Divide(double a, int[] b)
		{
			double[] result = new double[b.Length];
			for (int i = 0; i < result.Length; i++) { result[i] = Divide(a, b[i]); }
			return result;
		}
		public static double[] Divide(double[] a, int b)
		{
			double[] result = new double[a.Length];
			for (int i = 0; i < result.Length; i++) { result[i] = Divide(a[i], b); }
			return result;
		}
		/// <summary>
		/// Paired double-by-int division. A one-entry side is broadcast, and other length
		/// mismatches throw.
		/// </summary>
		public static double[] Divide(double[] a, int[] b)
		{
			if (a.Length != b.Length)
			{
				if (a.Length == 1) { return Divide(a[0], b); }
				if (b.Length == 1) { return Divide(a, b[0]); }
				throw new Exception("a.length != b.Length");
			}
			double[] result = new double[a.Length];
			for (int i = 0; i < result.Length; i++) { result[i] = Divide(a[i], b[i]); }
			return result;
		}
		/// <summary>
		/// axis 1 pairs b with rows of a, and axis 2 pairs b with columns. Any other value throws.
		/// </summary>
		public static double[,] Divide(double[,] a, int[] b, int axis)
		{
			switch (axis)
			{
				case 1: return DivideFirstAxis(a, b);
				case 2: return DivideSecondAxis(a, b);
				default: throw new Exception("axis must be 1 or 2");
			}
		}
		private static double[,] DivideFirstAxis(double[,] a, int[] b)
		{
			int lower1, upper1; GetMatBounds(a, out lower1, out upper1);
			if (lower1 != b.Length)
			{
				// A one-entry b becomes the int divisor for every cell of a.
				if (b.Length == 1) { return Divide(a, b[0]); }
				throw new Exception("b.Length does not equal the number of rows in a.");
			}
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					result[r, c] = SharpArrays.Divide(a[r, c], b[r]);
				}
			}
			return result;
		}
		private static double[,] DivideSecondAxis(double[,] a, int[] b)
		{
			int lower1, upper1; GetMatBounds(a, out lower1, out upper1);
			if (upper1 != b.Length)
			{
				// A one-entry b is broadcast. Otherwise b needs one entry per column.
				if (b.Length == 1) { return Divide(a, b[0]); }
				throw new Exception("b.Length does not match the number of columns in a.");
			}
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					result[r, c] = SharpArrays.Divide(a[r, c], b[c]);
				}
			}
			return result;
		}
		/// <summary>
		/// The double vector is the dividend, spread along rows for axis 1 or along columns for
		/// axis 2.
		/// </summary>
		public static double[,] Divide(double[] a, int[,] b, int axis)
		{
			switch (axis)
			{
				case 1: return DivideFirstAxis(a, b);
				case 2: return DivideSecondAxis(a, b);
				default: throw new Exception("axis is not 1 or 2");
			}
		}
		public static double[,] DivideFirstAxis(double[] a, int[,] b)
		{
			int lower1, upper1; GetMatBounds(b, out lower1, out upper1);
			if (lower1 != a.Length)
			{
				// A one-entry a is divided by every int cell of b.
				if (a.Length == 1) { return Divide(a[0], b); }
				throw new Exception("a.Length does not match the number of rows in b.");
			}
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					result[r, c] = SharpArrays.Divide(a[r], b[r, c]);
				}
			}
			return result;
		}
		public static double[,] DivideSecondAxis(double[] a, int[,] b)
		{
			int lower1, upper1; GetMatBounds(b, out lower1, out upper1);
			if (upper1 != a.Length)
			{
				// a needs one entry per column of b unless it has exactly one entry.
				if (a.Length == 1) { return Divide(a[0], b); }
				throw new Exception("a.Length does not match the number of columns in b.");
			}
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					result[r, c] = SharpArrays.Divide(a[c], b[r, c]);
				}
			}
			return result;
		}
		public static double[,] Divide(double a, int[,] b)
		{
			int lower1, upper1; GetMatBounds(b, out lower1, out upper1);
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					result[r, c] = SharpArrays.Divide(a, b[r, c]);
				}
			}
			return result;
		}
		public static double[,] Divide(double[,] a, int b)
		{
			int lower1, upper1; GetMatBounds(a, out lower1, out upper1);
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					result[r, c] = SharpArrays.Divide(a[r, c], b);
				}
			}
			return result;
		}
		/// <summary>
		/// Equal shapes divide cell by cell, a 1x1 operand on either side is broadcast, and any
		/// other pair throws.
		/// </summary>
		public static double[,] Divide(double[,] a, int[,] b)
		{
			int lower01, upper01, lower02, upper02;
			GetMatBounds(a, out lower01, out upper01);
			GetMatBounds(b, out lower02, out upper02);
			if (lower01 != lower02 || upper01 != upper02)
			{
				if (lower01 == 1 && upper01 == 1) { return Divide(a[0,0], b); }
				if (lower02 == 1 && upper02 == 1) { return Divide(a, b[0, 0]); }
				throw new Exception("a and b are not the same shape.");
			}
			double[,] result = new double[lower01, upper01];
			for (int r = 0; r < lower01; r++)
			{
				for (int c = 0; c < upper01; c++)
				{
					result[r, c] = SharpArrays.Divide(a[r, c], b[r, c]);
				}
			}
			return result;
		}
		/// <summary>
		/// The casts do nothing to values that are already double. This is IEEE double division:
		/// 1.0 / 0.0 is positive infinity, -1.0 / 0.0 is negative infinity, and 0.0 / 0.0 is NaN.
		/// </summary>
		public static double Divide(double a, double b)
		{
			return (double)a / (double)b;
		}
		public static double[] Divide(double a, double[] b)
		{
			double[] result = new double[b.Length];
			for (int i = 0; i < result.Length; i++) { result[i] = Divide(a, b[i]); }
			return result;
		}
		public static double[] Divide(double[] a, double b)
		{
			double[] result = new double[a.Length];
			for (int i = 0; i < result.Length; i++) { result[i] = Divide(a[i], b); }
			return result;
		}
		/// <summary>
		/// Paired double division with one-entry broadcasting. For example, {1.5} with {3, 0.5}
		/// gives {0.5, 3}.
		/// </summary>
		public static double[] Divide(double[] a, double[] b)
		{
			if (a.Length != b.Length)
			{
				if (a.Length == 1) { return Divide(a[0], b); }
				if (b.Length == 1) { return Divide(a, b[0]); }
				throw new Exception("a.length != b.Length");
			}
			double[] result = new double[a.Length];
			for (int i = 0; i < result.Length; i++) { result[i] = Divide(a[i], b[i]); }
			return result;
		}
		/// <summary>
		/// Axis switch for a double matrix with a double vector of divisors.
		/// </summary>
		public static double[,] Divide(double[,] a, double[] b, int axis)
		{
			switch (axis)
			{
				case 1: return DivideFirstAxis(a, b);
				case 2: return DivideSecondAxis(a, b);
				default: throw new Exception("axis must be 1 or 2");
			}
		}
		private static double[,] DivideFirstAxis(double[,] a, double[] b)
		{
			int lower1, upper1; GetMatBounds(a, out lower1, out upper1);
			if (lower1 != b.Length)
			{
				// A one-entry b is used as the scalar divisor, so the row-count check never runs.
				if (b.Length == 1) { return Divide(a, b[0]); }
				throw new Exception("b.Length does not equal the number of rows in a.");
			}
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					// Each row r of a is divided by b[r], and the result keeps a's shape.
					result[r, c] = SharpArrays.Divide(a[r, c], b[r]);
				}
			}
			return result;
		}
		private static double[,] DivideSecondAxis(double[,] a, double[] b)
		{
			int lower1, upper1; GetMatBounds(a, out lower1, out upper1);
			if (upper1 != b.Length)
			{
				// A one-entry b is broadcast. Otherwise b needs one entry per column of a.
				if (b.Length == 1) { return Divide(a, b[0]); }
				throw new Exception("b.Length does not match the number of columns in a.");
			}
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					result[r, c] = SharpArrays.Divide(a[r, c], b[c]);
				}
			}
			return result;
		}
		/// <summary>
		/// The double vector is the dividend, paired with rows for axis 1 or with columns for axis
		/// 2.
		/// </summary>
		public static double[,] Divide(double[] a, double[,] b, int axis)
		{
			switch (axis)
			{
				case 1: return DivideFirstAxis(a, b);
				case 2: return DivideSecondAxis(a, b);
				default: throw new Exception("axis is not 1 or 2");
			}
		}
		public static double[,] DivideFirstAxis(double[] a, double[,] b)
		{
			int lower1, upper1; GetMatBounds(b, out lower1, out upper1);
			if (lower1 != a.Length)
			{
				// A one-entry a divides every cell of b.
				if (a.Length == 1) { return Divide(a[0], b); }
				throw new Exception("a.Length does not match the number of rows in b.");
			}
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					result[r, c] = SharpArrays.Divide(a[r], b[r, c]);
				}
			}
			return result;
		}
		public static double[,] DivideSecondAxis(double[] a, double[,] b)
		{
			int lower1, upper1; GetMatBounds(b, out lower1, out upper1);
			if (upper1 != a.Length)
			{
				// a needs one entry per column of b unless it has exactly one entry.
				if (a.Length == 1) { return Divide(a[0], b); }
				throw new Exception("a.Length does not match the number of columns in b.");
			}
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					result[r, c] = SharpArrays.Divide(a[c], b[r, c]);
				}
			}
			return result;
		}
		public static double[,] Divide(double a, double[,] b)
		{
			int lower1, upper1; GetMatBounds(b, out lower1, out upper1);
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					result[r, c] = SharpArrays.Divide(a, b[r, c]);
				}
			}
			return result;
		}
		public static double[,] Divide(double[,] a, double b)
		{
			int lower1, upper1; GetMatBounds(a, out lower1, out upper1);
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					result[r, c] = SharpArrays.Divide(a[r, c], b);
				}
			}
			return result;
		}
		/// <summary>
		/// Equal shapes divide cell by cell, and a 1x1 operand is broadcast. A single row or column
		/// is not broadcast and throws on mismatch.
		/// </summary>
		public static double[,] Divide(double[,] a, double[,] b)
		{
			int lower01, upper01, lower02, upper02;
			GetMatBounds(a, out lower01, out upper01);
			GetMatBounds(b, out lower02, out upper02);
			if (lower01 != lower02 || upper01 != upper02)
			{
				if (lower01 == 1 && upper01 == 1) { return Divide(a[0,0], b); }
				if (lower02 == 1 && upper02 == 1) { return Divide(a, b[0, 0]); }
				throw new Exception("a and b are not the same shape.");
			}
			double[,] result = new double[lower01, upper01];
			for (int r = 0; r < lower01; r++)
			{
				for (int c = 0; c < upper01; c++)
				{
					result[r, c] = SharpArrays.Divide(a[r, c], b[r, c]);
				}
			}
			return result;
		}
		/// <summary>
		/// Zero-guarded division. When ToAplBool(b) is 0, the result is 0 whatever a is, so neither
		/// infinity nor NaN can appear; otherwise both values are divided as doubles. On that
		/// nonzero path ToAplBool(b) is evaluated twice.
		/// </summary>
		public static double ZDivide(bool a, bool b)
		{
			return ToAplBool(b) == 0 ? 0 : (double)ToAplBool(a) / (double)ToAplBool(b);
		}
		public static double[] ZDivide(bool a, bool[] b)
		{
			double[] result = new double[b.Length];
			// Each entry of b goes through the zero guard on its own, so entries whose divisor
			// maps to 0 become 0 while the others are divided normally.
			for (int i = 0; i < result.Length; i++) { result[i] = ZDivide(a, b[i]); }
			return result;
		}
		public static double[] ZDivide(bool[] a, bool b)
		{
			double[] result = new double[a.Length];
			for (int i = 0; i < result.Length; i++) { result[i] = ZDivide(a[i], b); }
			return result;
		}
		/// <summary>
		/// Same broadcasting rules as the plain vector overloads, but each pair uses the
		/// zero-guarded scalar.
		/// </summary>
		public static double[] ZDivide(bool[] a, bool[] b)
		{
			if (a.Length != b.Length)
			{
				if (a.Length == 1) { return ZDivide(a[0], b); }
				if (b.Length == 1) { return ZDivide(a, b[0]); }
				throw new Exception("a.length != b.Length");
			}
			double[] result = new double[a.Length];
			for (int i = 0; i < result.Length; i++) { result[i] = ZDivide(a[i], b[i]); }
			return result;
		}
		/// <summary>
		/// Axis switch for the zero-guarded matrix-by-vector case. axis 1 pairs b with rows of a,
		/// axis 2 pairs b with columns, and any other value throws.
		/// </summary>
		public static double[,] ZDivide(bool[,] a, bool[] b, int axis)
		{
			switch (axis)
			{
				case 1: return ZDivideFirstAxis(a, b);
				case 2: return ZDivideSecondAxis(a, b);
				default: throw new Exception("axis must be 1 or 2");
			}
		}
		/// <summary>
		/// Row pairing as in the plain first-axis helpers. Because every cell goes through ZDivide,
		/// a row whose b[r] maps to 0 comes out as all zeros.
		/// </summary>
		private static double[,] ZDivideFirstAxis(bool[,] a, bool[] b)
		{
			int lower1, upper1; GetMatBounds(a, out lower1, out upper1);
			if (lower1 != b.Length)
			{
				// A one-entry b is broadcast through the matrix-by-scalar ZDivide overload before
				// the shape check throws.
				if (b.Length == 1) { return ZDivide(a, b[0]); }
				throw new Exception("b.Length does not equal the number of rows in a.");
			}
			double[,] result = new double[lower1, upper1];
			for (int r = 0; r < lower1; r++)
			{
				for (int c = 0; c < upper1; c++)
				{
					result[r, c] = SharpArrays.ZDivide(a[r, c], b[r]);
				}
			}
			return result;
		}
    }
}

/*
 * Provides static array operations for bool, int, float and double values held as scalars,
 * one-dimensional vectors or two-dimensional matrices. The Nand and Nor families pair elements of
 * two operands of matching shape, and treat a single-element operand as a scalar applied to every
 * element of the other. The unary families (Not, Promote, Negate, Signum, Reciprocal, the
 * exponential, rounding, logarithm, factorial and trigonometric functions) each have a scalar
 * overload that does the work, and vector and matrix overloads that apply it element by element
 * into a newly allocated result of the same shape. The PlusReduce family folds a vector, or each
 * row or column of a matrix, right to left through Plus. No state is kept between calls, matrix
 * shapes come from GetMatBounds, and every shape, axis or domain error is thrown as a plain
 * Exception.
 */
using System;

namespace Garvirel
{
	public sealed partial class SharpArrays
	{
		/// <summary>
		/// Axis 1 matches a against the rows of b and axis 2 against its columns. For example, with
		/// a = {true, false} and a 2×3 b on axis 1, row 0 is combined with true and row 1 with
		/// false.
		/// </summary>
		public static bool[,] Nand(bool[] a, bool[,] b, int axis)
		{
			switch(axis)
			{
				case 1:
					return NandFirstAxis(a, b);
				case 2:
					return NandSecondAxis(a, b);
				default:
					// Any axis other than 1 or 2 is rejected here rather than defaulting to an
					// axis, so callers must pass exactly 1 or 2.
					throw new Exception("axis is not 1 or 2");
			}
		}
		/// <summary>
		/// Each row i of b is combined with a[i] through the scalar Nand, so a must have one
		/// element per row of b.
		/// </summary>
		public static bool[,] NandFirstAxis(bool[] a, bool[,] b)
		{
            int numRowsB, numColumnsB;
            GetMatBounds(b, out numRowsB, out numColumnsB);
            // A length mismatch is forgiven only when a has exactly one element. If a.Length is 1
            // and b also has one row, the lengths match, so the loop below runs and gives the same
            // result as the scalar overload.
            if (numRowsB != a.Length)
            {
            	if(a.Length == 1)
            	{
					return Nand(a[0], b);
            	}
            	else
            	{
					throw new Exception("a.Length does not match the number of rows in b.");
            	}
            }
			// A new matrix is always allocated, so b is never modified. If b has no rows and a is
			// empty, the shapes match and an empty result with b's column count comes back.
			bool[,] returnValue = new bool[numRowsB, numColumnsB];
            for (int i = 0; i < numRowsB; i++)
            {
                for (int j = 0; j < numColumnsB; j++)
                {
					returnValue [i, j] = Nand(a[i], b[i, j]);
                }
            }
            return returnValue;
		}
		/// <summary>
		/// Each column j of b is combined with a[j], so a needs one element per column; only a
		/// single-element a is broadcast when the counts differ.
		/// </summary>
		public static bool[,] NandSecondAxis(bool[] a, bool[,] b)
		{
            int numRowsB, numColumnsB;
            GetMatBounds(b, out numRowsB, out numColumnsB);
            if (numColumnsB != a.Length)
            {
            	if(a.Length == 1)
            	{
					return Nand(a[0], b);
            	}
            	else
            	{
					throw new Exception("a.Length does not match the number of columns in b.");
            	}
            }
			bool[,] returnValue = new bool[numRowsB, numColumnsB];
            for (int i = 0; i < numRowsB; i++)
            {
                for (int j = 0; j < numColumnsB; j++)
                {
					// The column index j chooses the element of a, which is the only difference
					// from NandFirstAxis.
					returnValue [i, j] = Nand(a[j], b[i, j]);
                }
            }
            return returnValue;
		}
		/// <summary>
		/// Broadcasts the scalar a over every element of b; the broadcasting overloads above also
		/// call this one once they have reduced a single-element vector or matrix to a scalar.
		/// </summary>
		public static bool[,] Nand(bool a, bool[,] b)
		{
            int numRowsB, numColumnsB;
            GetMatBounds(b, out numRowsB, out numColumnsB);
			bool[,] returnValue = new bool[numRowsB, numColumnsB];
            for (int i = 0; i < numRowsB; i++)
            {
                for (int j = 0; j < numColumnsB; j++)
                {
					returnValue [i, j] = Nand(a, b[i, j]);
                }
            }
            return returnValue;
		}
		/// <summary>
		/// Mirror of the overload above with the scalar on the right, so the operand order passed
		/// to the scalar Nand is kept.
		/// </summary>
		public static bool[,] Nand(bool[,] a, bool b)
		{
            int numRowsA, numColumnsA;
			GetMatBounds(a, out numRowsA, out numColumnsA);
			bool[,] returnValue = new bool[numRowsA, numColumnsA];
            for (int i = 0; i < numRowsA; i++)
            {
                for (int j = 0; j < numColumnsA; j++)
                {
					returnValue [i, j] = Nand(a[i, j], b);
                }
            }
            return returnValue;
		}
		/// <summary>
		/// Two matrices of the same shape are combined cell by cell. If the shapes differ, a 1×1
		/// matrix on either side is used as a scalar.
		/// </summary>
		public static bool[,] Nand(bool[,] a, bool[,] b)
		{
            int numRowsA, numColumnsA;
			GetMatBounds(a, out numRowsA, out numColumnsA);
            int numRowsB, numColumnsB;
			GetMatBounds(b, out numRowsB, out numColumnsB);
            // Equal shapes skip this block even when both are 1×1, so the singleton checks below
            // are reached only on a real mismatch.
            if (numRowsA != numRowsB || numColumnsA != numColumnsB)
            {
            	// a is tested first. For example, a 1×1 a with a 3×4 b gives a 3×4 result made
            	// from Nand(a[0,0], b[i,j]).
            	if(numRowsA == 1 && numColumnsA == 1)
            	{
					return Nand(a[0, 0], b);
            	}
            	else if(numRowsB == 1 && numColumnsB == 1)
            	{
					return Nand(a, b[0, 0]);
            	}
            	else
            	{
					// Reached when the shapes differ and neither operand is 1×1, such as 2×3
					// against 3×2.
					throw new Exception("a and b are not the same shape.");
            	}
            }
			bool[,] returnValue = new bool[numRowsA, numColumnsA];
            for (int i = 0; i < numRowsA; i++)
            {
                for (int j = 0; j < numColumnsA; j++)
                {
					returnValue [i, j] = Nand(a[i, j], b[i, j]);
                }
            }
            return returnValue;
		}
		/// <summary>
		/// True only when both inputs are false; any true input gives false.
		/// </summary>
		public static bool Nor(bool a, bool b)
		{
			// The ! operator binds tighter than &&, so this is (not a) and (not b), which equals
			// not (a or b).
			return (!a && !b);
		}
		/// <summary>
		/// Returns a new array the length of b. An empty b gives an empty result.
		/// </summary>
		public static bool[] Nor(bool a, bool[] b)
		{
			bool[] returnValue = new bool[b.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = Nor(a, b[index]);
            }
            return returnValue;
		}
		public static bool[] Nor(bool[] a, bool b)
		{
			bool[] returnValue = new bool[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = Nor(a[index], b);
            }
            return returnValue;
		}
		/// <summary>
		/// Equal lengths are paired index by index. When the lengths differ, a length-1 side is
		/// used as a scalar, and a is checked before b.
		/// </summary>
		public static bool[] Nor(bool[] a, bool[] b)
		{
            if(a.Length != b.Length)
            {
            	if(a.Length == 1)
            	{
					// For example, a = {false} and b = {false, true, false} give {true, false,
					// true}.
					return Nor(a[0], b);
            	}
            	else if (b.Length == 1)
            	{
					// This branch also covers an empty a against a one-element b: Nor(a, b[0])
					// then returns an empty array.
					return Nor(a, b[0]);
            	}
            	else
            	{
					throw new Exception("a.length != b.Length");
            	}
            }
			bool[] returnValue = new bool[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = Nor(a[index], b[index]);
            }
            return returnValue;
		}
		/// <summary>
		/// The matrix is the left operand here. Axis 1 pairs b with the rows of a and axis 2 pairs
		/// it with the columns of a, through the private helpers that take the matrix first.
		/// </summary>
		public static bool[,] Nor(bool[,] a, bool[] b, int axis)
		{
			switch(axis)
			{
				case 1:
					return NorFirstAxis(a, b);
				case 2:
					return NorSecondAxis(a, b);
				default:
					throw new Exception("axis must be 1 or 2");
			}
		}
		/// <summary>
		/// Private overload selected by argument order (matrix first). The public NorFirstAxis
		/// below takes the vector first and keeps that operand order when it calls the scalar Nor.
		/// </summary>
		static bool[,] NorFirstAxis(bool[,] a, bool[] b)
		{
            int numRowsA, numColumnsA;
            GetMatBounds(a, out numRowsA, out numColumnsA);
            if (numRowsA != b.Length)
            {
            	if(b.Length == 1)
            	{
					return Nor(a, b[0]);
            	}
            	else
            	{
					throw new Exception("b.Length does not equal the number of rows in a.");
            	}
            }
			bool[,] returnValue = new bool[numRowsA, numColumnsA];
            for (int i = 0; i < numRowsA; i++)
            {
                for (int j = 0; j < numColumnsA; j++)
                {
					// Every cell in row i is paired with b[i], and the matrix element stays the
					// left operand.
					returnValue [i, j] = Nor(a[i, j], b[i]);
                }
            }
            return returnValue;
		}
		/// <summary>
		/// Pairs each column j of a with b[j]. A single-element b is used as a scalar through
		/// Nor(bool[,], bool).
		/// </summary>
		static bool[,] NorSecondAxis(bool[,] a, bool[] b)
		{
            int numRowsA, numColumnsA;
            GetMatBounds(a, out numRowsA, out numColumnsA);
            if (numColumnsA != b.Length)
            {
            	if(b.Length == 1)
            	{
					return Nor(a, b[0]);
            	}
            	else
            	{
					throw new Exception("b.Length does not match the number of columns in a.");
            	}
            }
			bool[,] returnValue = new bool[numRowsA, numColumnsA];
            for (int i = 0; i < numRowsA; i++)
            {
                for (int j = 0; j < numColumnsA; j++)
                {
					// The column index selects b's element, so b.Length must equal a's column
					// count unless b has one element.
					returnValue [i, j] = Nor(a[i, j], b[j]);
                }
            }
            return returnValue;
		}
		/// <summary>
		/// Vector-first counterpart of the matrix-first dispatcher above. The results are the same
		/// cell by cell because the scalar Nor is symmetric, but different helper overloads are
		/// reached.
		/// </summary>
		public static bool[,] Nor(bool[] a, bool[,] b, int axis)
		{
			switch(axis)
			{
				case 1:
					return NorFirstAxis(a, b);
				case 2:
					return NorSecondAxis(a, b);
				default:
					throw new Exception("axis is not 1 or 2");
			}
		}
		/// <summary>
		/// Row i of b is combined with a[i]. Apart from the operation, this follows NandFirstAxis
		/// step for step, including the single-element broadcast and the mismatch exception.
		/// </summary>
		public static bool[,] NorFirstAxis(bool[] a, bool[,] b)
		{
            int numRowsB, numColumnsB;
            GetMatBounds(b, out numRowsB, out numColumnsB);
            if (numRowsB != a.Length)
            {
            	if(a.Length == 1)
            	{
					return Nor(a[0], b);
            	}
            	else
            	{
					throw new Exception("a.Length does not match the number of rows in b.");
            	}
            }
			bool[,] returnValue = new bool[numRowsB, numColumnsB];
            for (int i = 0; i < numRowsB; i++)
            {
                for (int j = 0; j < numColumnsB; j++)
                {
					returnValue [i, j] = Nor(a[i], b[i, j]);
                }
            }
            return returnValue;
		}
		/// <summary>
		/// Column j of b is combined with a[j]. A one-element a is used as a scalar and any other
		/// length mismatch throws.
		/// </summary>
		public static bool[,] NorSecondAxis(bool[] a, bool[,] b)
		{
            int numRowsB, numColumnsB;
            GetMatBounds(b, out numRowsB, out numColumnsB);
            if (numColumnsB != a.Length)
            {
            	if(a.Length == 1)
            	{
					return Nor(a[0], b);
            	}
            	else
            	{
					throw new Exception("a.Length does not match the number of columns in b.");
            	}
            }
			bool[,] returnValue = new bool[numRowsB, numColumnsB];
            for (int i = 0; i < numRowsB; i++)
            {
                for (int j = 0; j < numColumnsB; j++)
                {
					returnValue [i, j] = Nor(a[j], b[i, j]);
                }
            }
            return returnValue;
		}
		/// <summary>
		/// Scalar a is applied to every cell of b. This is the target of the single-element
		/// broadcasts in the vector-first helpers.
		/// </summary>
		public static bool[,] Nor(bool a, bool[,] b)
		{
            int numRowsB, numColumnsB;
            GetMatBounds(b, out numRowsB, out numColumnsB);
			bool[,] returnValue = new bool[numRowsB, numColumnsB];
            for (int i = 0; i < numRowsB; i++)
            {
                for (int j = 0; j < numColumnsB; j++)
                {
					returnValue [i, j] = Nor(a, b[i, j]);
                }
            }
            return returnValue;
		}
		/// <summary>
		/// Scalar b is applied to every cell of a. This is the target of the single-element
		/// broadcasts in the matrix-first helpers and in Nor(bool[,], bool[,]).
		/// </summary>
		public static bool[,] Nor(bool[,] a, bool b)
		{
            int numRowsA, numColumnsA;
			GetMatBounds(a, out numRowsA, out numColumnsA);
			bool[,] returnValue = new bool[numRowsA, numColumnsA];
            for (int i = 0; i < numRowsA; i++)
            {
                for (int j = 0; j < numColumnsA; j++)
                {
					returnValue [i, j] = Nor(a[i, j], b);
                }
            }
            return returnValue;
		}
		/// <summary>
		/// Same shape rules as Nand(bool[,], bool[,]): identical shapes combine cell by cell, a 1×1
		/// operand becomes a scalar with a checked first, and other mismatches throw.
		/// </summary>
		public static bool[,] Nor(bool[,] a, bool[,] b)
		{
            int numRowsA, numColumnsA;
			GetMatBounds(a, out numRowsA, out numColumnsA);
            int numRowsB, numColumnsB;
			GetMatBounds(b, out numRowsB, out numColumnsB);
            // Both dimensions must agree. For example, a 1×3 and a 3×1 differ, and neither is 1×1,
            // so they throw.
            if (numRowsA != numRowsB || numColumnsA != numColumnsB)
            {
            	if(numRowsA == 1 && numColumnsA == 1)
            	{
					return Nor(a[0, 0], b);
            	}
            	else if(numRowsB == 1 && numColumnsB == 1)
            	{
					return Nor(a, b[0, 0]);
            	}
            	else
            	{
					throw new Exception("a and b are not the same shape.");
            	}
            }
			bool[,] returnValue = new bool[numRowsA, numColumnsA];
            for (int i = 0; i < numRowsA; i++)
            {
                for (int j = 0; j < numColumnsA; j++)
                {
					returnValue [i, j] = Nor(a[i, j], b[i, j]);
                }
            }
            return returnValue;
		}
		/// <summary>
		/// Logical negation. The vector and matrix overloads below apply it to each element into a
		/// fresh array.
		/// </summary>
		public static bool Not(bool a)
		{
			return !a;
		}
		/// <summary>
		/// Returns a new array even for empty input, so the caller's array is never changed in
		/// place.
		/// </summary>
		public static bool[] Not(bool[] a)
		{
			bool[] returnValue = new bool[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = Not(a[index]);
            }
            return returnValue;
		}
		/// <summary>
		/// Keeps the input's row and column counts, including zero-sized dimensions.
		/// </summary>
		public static bool[,] Not(bool[,] a)
		{
            int numRows, numColumns;
            GetMatBounds(a, out numRows, out numColumns);
			bool[,] returnValue = new bool[numRows, numColumns];
            for (int i = 0; i < numRows; i++)
            {
                for (int j = 0; j < numColumns; j++)
                {
					returnValue[i, j] = Not(a[i, j]);
                }
            }
            return returnValue;
		}
		/// <summary>
		/// Maps true to 1 and false to 0. The bool overloads promote only as far as int; the int
		/// overloads below take the next step to double.
		/// </summary>
		public static int Promote(bool a)
		{
			return (a == true) ? 1 : 0;
		}
		/// <summary>
		/// Returns int[], not double[]. Getting doubles from bools takes a second Promote call on
		/// this result.
		/// </summary>
		public static int[] Promote(bool[] a)
		{
			int[] returnValue = new int[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = Promote(a[index]);
            }
            return returnValue;
		}
		public static int[,] Promote(bool[,] a)
		{
            int numRows, numColumns;
            GetMatBounds(a, out numRows, out numColumns);
			int[,] returnValue = new int[numRows, numColumns];
            for (int i = 0; i < numRows; i++)
            {
                for (int j = 0; j < numColumns; j++)
                {
					returnValue[i, j] = Promote(a[i, j]);
                }
            }
			return returnValue;
		}
		/// <summary>
		/// Implicit widening from int to double, which is exact for every int value.
		/// </summary>
		public static double Promote(int a)
		{
			return a;
		}
		/// <summary>
		/// For example, {1, -2} becomes {1.0, -2.0} in a new array.
		/// </summary>
		public static double[] Promote(int[] a)
		{
			double[] returnValue = new double[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = Promote(a[index]);
            }
            return returnValue;
		}
		public static double[,] Promote(int[,] a)
		{
            int numRows, numColumns;
            GetMatBounds(a, out numRows, out numColumns);
			double[,] returnValue = new double[numRows, numColumns];
            for (int i = 0; i < numRows; i++)
            {
                for (int j = 0; j < numColumns; j++)
                {
					returnValue[i, j] = Promote(a[i, j]);
                }
            }
			return returnValue;
		}
		/// <summary>
		/// Returns the value unchanged. The double array overloads still build a new array, so the
		/// result never aliases the input.
		/// </summary>
		public static double Promote(double a)
		{
			return a;
		}
		/// <summary>
		/// Copies element by element, so changes to the returned array do not affect a.
		/// </summary>
		public static double[] Promote(double[] a)
		{
			double[] returnValue = new double[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = Promote(a[index]);
            }
            return returnValue;
		}
		public static double[,] Promote(double[,] a)
		{
            int numRows, numColumns;
            GetMatBounds(a, out numRows, out numColumns);
			double[,] returnValue = new double[numRows, numColumns];
            for (int i = 0; i < numRows; i++)
            {
                for (int j = 0; j < numColumns; j++)
                {
					returnValue[i, j] = Promote(a[i, j]);
                }
            }
			return returnValue;
		}
		/// <summary>
		/// Implicit widening from float to double, which represents every float value exactly.
		/// </summary>
		public static double Promote(float a)
		{
			return a;
		}
		public static double[] Promote(float[] a)
		{
			double[] returnValue = new double[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = Promote(a[index]);
            }
            return returnValue;
		}
		public static double[,] Promote(float[,] a)
		{
            int numRows, numColumns;
            GetMatBounds(a, out numRows, out numColumns);
			double[,] returnValue = new double[numRows, numColumns];
            for (int i = 0; i < numRows; i++)
            {
                for (int j = 0; j < numColumns; j++)
                {
					returnValue[i, j] = Promote(a[i, j]);
                }
            }
			return returnValue;
		}
		/// <summary>
		/// Integer negation. In the default unchecked context int.MinValue has no positive
		/// counterpart and negates to itself.
		/// </summary>
		public static int Negate(int a)
		{
			return -a;
		}
		public static int[] Negate(int[] a)
		{
			int[] returnValue = new int[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = Negate(a[index]);
            }
            return returnValue;
		}
		public static int[,] Negate(int[,] a)
		{
            int numRows, numColumns;
            GetMatBounds(a, out numRows, out numColumns);
			int[,] returnValue = new int[numRows, numColumns];
            for (int i = 0; i < numRows; i++)
            {
                for (int j = 0; j < numColumns; j++)
                {
					returnValue[i, j] = Negate(a[i, j]);
                }
            }
			return returnValue;
		}
		/// <summary>
		/// Computes 0 - a instead of -a. Under IEEE arithmetic a zero input gives positive zero
		/// either way, while -a would give negative zero for a positive zero input.
		/// </summary>
		public static double Negate(double a)
		{
			// NaN stays NaN and infinities change sign.
			return 0 - a;
		}
		public static double[] Negate(double[] a)
		{
			double[] returnValue = new double[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = Negate(a[index]);
            }
            return returnValue;
		}
		public static double[,] Negate(double[,] a)
		{
            int numRows, numColumns;
            GetMatBounds(a, out numRows, out numColumns);
			double[,] returnValue = new double[numRows, numColumns];
            for (int i = 0; i < numRows; i++)
            {
                for (int j = 0; j < numColumns; j++)
                {
					returnValue[i, j] = Negate(a[i, j]);
                }
            }
			return returnValue;
		}
		/// <summary>
		/// Maps true to -1 and false to 0, the negation of the 1/0 value Promote gives for the same
		/// bool.
		/// </summary>
		public static int Negate(bool a)
		{
			return (a == true) ? -1 : 0;
		}
		public static int[] Negate(bool[] a)
		{
			int[] returnValue = new int[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = Negate(a[index]);
            }
            return returnValue;
		}
		public static int[,] Negate(bool[,] a)
		{
            int numRows, numColumns;
            GetMatBounds(a, out numRows, out numColumns);
			int[,] returnValue = new int[numRows, numColumns];
            for (int i = 0; i < numRows; i++)
            {
                for (int j = 0; j < numColumns; j++)
                {
					returnValue[i, j] = Negate(a[i, j]);
                }
            }
			return returnValue;
		}
		/// <summary>
		/// Returns -1, 0 or 1. For example, -7 gives -1 and 12 gives 1.
		/// </summary>
		public static int Signum(int a)
		{
			if(a == 0)
				return 0;
			else if(a < 0)
				return -1;
			else
				return 1;
		}
		public static int[] Signum(int[] a)
		{
			int[] returnValue = new int[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = Signum(a[index]);
            }
            return returnValue;
		}
		public static int[,] Signum(int[,] a)
		{
            int numRows, numColumns;
            GetMatBounds(a, out numRows, out numColumns);
			int[,] returnValue = new int[numRows, numColumns];
            for (int i = 0; i < numRows; i++)
            {
                for (int j = 0; j < numColumns; j++)
                {
					returnValue[i, j] = Signum(a[i, j]);
                }
            }
			return returnValue;
		}
		/// <summary>
		/// Compares the double directly, so both +0.0 and -0.0 give 0.
		/// </summary>
		public static int Signum(double a)
		{
			// NaN fails both the equality and the less-than test and falls through to the final
			// branch, so Signum(NaN) returns 1.
			if(a == 0)
				return 0;
			else if(a < 0)
				return -1;
			else
				return 1;
		}
		public static int[] Signum(double[] a)
		{
			int[] returnValue = new int[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = Signum(a[index]);
            }
            return returnValue;
		}
		public static int[,] Signum(double[,] a)
		{
            int numRows, numColumns;
            GetMatBounds(a, out numRows, out numColumns);
			int[,] returnValue = new int[numRows, numColumns];
            for (int i = 0; i < numRows; i++)
            {
                for (int j = 0; j < numColumns; j++)
                {
					returnValue[i, j] = Signum(a[i, j]);
                }
            }
			return returnValue;
		}
		/// <summary>
		/// Delegates to Divide with 1 as the dividend, so what a zero input produces is decided
		/// there. The int input comes back as a double.
		/// </summary>
		public static double Reciprocal(int a)
		{
			// For example, Reciprocal(4) asks Divide for 1 divided by 4, expected to be 0.25.
			return Divide(1, a);
		}
		public static double[] Reciprocal(int[] a)
		{
			double[] returnValue = new double[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = Reciprocal(a[index]);
            }
            return returnValue;
		}
		public static double[,] Reciprocal(int[,] a)
		{
            int numRows, numColumns;
            GetMatBounds(a, out numRows, out numColumns);
			double[,] returnValue = new double[numRows, numColumns];
            for (int i = 0; i < numRows; i++)
            {
                for (int j = 0; j < numColumns; j++)
                {
					returnValue[i, j] = Reciprocal(a[i, j]);
                }
            }
			return returnValue;
		}
		public static double Reciprocal(double a)
		{
			return Divide(1, a);
		}
		public static double[] Reciprocal(double[] a)
		{
			double[] returnValue = new double[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = Reciprocal(a[index]);
            }
            return returnValue;
		}
		public static double[,] Reciprocal(double[,] a)
		{
            int numRows, numColumns;
            GetMatBounds(a, out numRows, out numColumns);
			double[,] returnValue = new double[numRows, numColumns];
            for (int i = 0; i < numRows; i++)
            {
                for (int j = 0; j < numColumns; j++)
                {
					returnValue[i, j] = Reciprocal(a[i, j]);
                }
            }
			return returnValue;
		}
		/// <summary>
		/// Math.Exp of the int widened to double. Large inputs give positive infinity and very
		/// negative ones underflow to 0.
		/// </summary>
		public static double Exponential(int a)
		{
			return Math.Exp(a);
		}
		public static double[] Exponential(int[] a)
		{
			double[] returnValue = new double[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = Exponential(a[index]);
            }
            return returnValue;
		}
		public static double[,] Exponential(int[,] a)
		{
            int numRows, numColumns;
            GetMatBounds(a, out numRows, out numColumns);
			double[,] returnValue = new double[numRows, numColumns];
            for (int i = 0; i < numRows; i++)
            {
                for (int j = 0; j < numColumns; j++)
                {
					returnValue[i, j] = Exponential(a[i, j]);
                }
            }
			return returnValue;
		}
		public static double Exponential(double a)
		{
			return Math.Exp(a);
		}
		public static double[] Exponential(double[] a)
		{
			double[] returnValue = new double[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = Exponential(a[index]);
            }
            return returnValue;
		}
		public static double[,] Exponential(double[,] a)
		{
            int numRows, numColumns;
            GetMatBounds(a, out numRows, out numColumns);
			double[,] returnValue = new double[numRows, numColumns];
            for (int i = 0; i < numRows; i++)
            {
                for (int j = 0; j < numColumns; j++)
                {
					returnValue[i, j] = Exponential(a[i, j]);
                }
            }
			return returnValue;
		}
		/// <summary>
		/// Rounds toward positive infinity and then casts to int. For example, -2.5 gives -2 and
		/// 2.1 gives 3.
		/// </summary>
		public static int Ceiling(double a)
		{
			// The cast truncates the already integral double. Results outside the int range do not
			// fit and depend on the unchecked cast.
			return (int) Math.Ceiling(a);
		}
		public static int[] Ceiling(double[] a)
		{
			int[] returnValue = new int[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = Ceiling(a[index]);
            }
            return returnValue;
		}
		public static int[,] Ceiling(double[,] a)
		{
            int numRows, numColumns;
            GetMatBounds(a, out numRows, out numColumns);
			int[,] returnValue = new int[numRows, numColumns];
            for (int i = 0; i < numRows; i++)
            {
                for (int j = 0; j < numColumns; j++)
                {
					returnValue[i, j] = Ceiling(a[i, j]);
                }
            }
			return returnValue;
		}
		/// <summary>
		/// Integers are already whole, so they come back unchanged. This lets callers apply Ceiling
		/// to int or double data alike.
		/// </summary>
		public static int Ceiling(int a)
		{
			return a;
		}
		public static int[] Ceiling(int[] a)
		{
			int[] returnValue = new int[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = Ceiling(a[index]);
            }
            return returnValue;
		}
		public static int[,] Ceiling(int[,] a)
		{
            int numRows, numColumns;
            GetMatBounds(a, out numRows, out numColumns);
			int[,] returnValue = new int[numRows, numColumns];
            for (int i = 0; i < numRows; i++)
            {
                for (int j = 0; j < numColumns; j++)
                {
					returnValue[i, j] = Ceiling(a[i, j]);
                }
            }
			return returnValue;
		}
		/// <summary>
		/// Rounds toward negative infinity and then casts to int. For example, -2.5 gives -3 and
		/// 2.9 gives 2.
		/// </summary>
		public static int Floor(double a)
		{
			// The same cast limits as Ceiling apply to values outside the int range.
			return (int) Math.Floor(a);
		}
		public static int[] Floor(double[] a)
		{
			int[] returnValue = new int[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = Floor(a[index]);
            }
            return returnValue;
		}
		public static int[,] Floor(double[,] a)
		{
            int numRows, numColumns;
            GetMatBounds(a, out numRows, out numColumns);
			int[,] returnValue = new int[numRows, numColumns];
            for (int i = 0; i < numRows; i++)
            {
                for (int j = 0; j < numColumns; j++)
                {
					returnValue[i, j] = Floor(a[i, j]);
                }
            }
			return returnValue;
		}
		/// <summary>
		/// Identity on ints, matching the int overload of Ceiling.
		/// </summary>
		public static int Floor(int a)
		{
			return a;
		}
		public static int[] Floor(int[] a)
		{
			int[] returnValue = new int[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = Floor(a[index]);
            }
            return returnValue;
		}
		public static int[,] Floor(int[,] a)
		{
            int numRows, numColumns;
            GetMatBounds(a, out numRows, out numColumns);
			int[,] returnValue = new int[numRows, numColumns];
            for (int i = 0; i < numRows; i++)
            {
                for (int j = 0; j < numColumns; j++)
                {
					returnValue[i, j] = Floor(a[i, j]);
                }
            }
			return returnValue;
		}
		/// <summary>
		/// Absolute value through Math.Abs, which throws OverflowException for int.MinValue because
		/// its magnitude does not fit in an int.
		/// </summary>
		public static int Magnitude(int a)
		{
			// The vector and matrix overloads stop at the first element that throws, so no partial
			// result is returned.
			return Math.Abs(a);
		}
		public static int[] Magnitude(int[] a)
		{
			int[] returnValue = new int[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = Magnitude(a[index]);
            }
            return returnValue;
		}
		public static int[,] Magnitude(int[,] a)
		{
            int numRows, numColumns;
            GetMatBounds(a, out numRows, out numColumns);
			int[,] returnValue = new int[numRows, numColumns];
            for (int i = 0; i < numRows; i++)
            {
                for (int j = 0; j < numColumns; j++)
                {
					returnValue[i, j] = Magnitude(a[i, j]);
                }
            }
			return returnValue;
		}
		/// <summary>
		/// Math.Abs on double never throws: -0.0 becomes 0.0 and NaN stays NaN.
		/// </summary>
		public static double Magnitude(double a)
		{
			return Math.Abs(a);
		}
		public static double[] Magnitude(double[] a)
		{
			double[] returnValue = new double[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = Magnitude(a[index]);
            }
            return returnValue;
		}
		public static double[,] Magnitude(double[,] a)
		{
            int numRows, numColumns;
            GetMatBounds(a, out numRows, out numColumns);
			double[,] returnValue = new double[numRows, numColumns];
            for (int i = 0; i < numRows; i++)
            {
                for (int j = 0; j < numColumns; j++)
                {
					returnValue[i, j] = Magnitude(a[i, j]);
                }
            }
			return returnValue;
		}
		/// <summary>
		/// Passes Math.PI and the value to Times. For example, PITimes(2) is Times(π, 2), with the
		/// int operand kept as an int in the call.
		/// </summary>
		public static double PITimes(int a)
		{
			return Times(Math.PI, a);
		}
		public static double[] PITimes(int[] a)
		{
			double[] returnValue = new double[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = PITimes(a[index]);
            }
            return returnValue;
		}
		public static double[,] PITimes(int[,] a)
		{
            int numRows, numColumns;
            GetMatBounds(a, out numRows, out numColumns);
			double[,] returnValue = new double[numRows, numColumns];
            for (int i = 0; i < numRows; i++)
            {
                for (int j = 0; j < numColumns; j++)
                {
					returnValue[i, j] = PITimes(a[i, j]);
                }
            }
			return returnValue;
		}
		public static double PITimes(double a)
		{
			return Times(Math.PI, a);
		}
		public static double[] PITimes(double[] a)
		{
			double[] returnValue = new double[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = PITimes(a[index]);
            }
            return returnValue;
		}
		public static double[,] PITimes(double[,] a)
		{
            int numRows, numColumns;
            GetMatBounds(a, out numRows, out numColumns);
			double[,] returnValue = new double[numRows, numColumns];
            for (int i = 0; i < numRows; i++)
            {
                for (int j = 0; j < numColumns; j++)
                {
					returnValue[i, j] = PITimes(a[i, j]);
                }
            }
			return returnValue;
		}
		/// <summary>
		/// Math.Log of the widened int: 1 gives 0, 0 gives negative infinity, and negative inputs
		/// give NaN rather than throwing.
		/// </summary>
		public static double NaturalLog(int a)
		{
			// The result is a double for int input, so the array overloads return double arrays.
			return Math.Log(a);
		}
		public static double[] NaturalLog(int[] a)
		{
			double[] returnValue = new double[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = NaturalLog(a[index]);
            }
            return returnValue;
		}
		public static double[,] NaturalLog(int[,] a)
		{
            int numRows, numColumns;
            GetMatBounds(a, out numRows, out numColumns);
			double[,] returnValue = new double[numRows, numColumns];
            for (int i = 0; i < numRows; i++)
            {
                for (int j = 0; j < numColumns; j++)
                {
					returnValue[i, j] = NaturalLog(a[i, j]);
                }
            }
			return returnValue;
		}
		public static double NaturalLog(double a)
		{
			return Math.Log(a);
		}
		public static double[] NaturalLog(double[] a)
		{
			double[] returnValue = new double[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = NaturalLog(a[index]);
            }
            return returnValue;
		}
		public static double[,] NaturalLog(double[,] a)
		{
            int numRows, numColumns;
            GetMatBounds(a, out numRows, out numColumns);
			double[,] returnValue = new double[numRows, numColumns];
            for (int i = 0; i < numRows; i++)
            {
                for (int j = 0; j < numColumns; j++)
                {
					returnValue[i, j] = NaturalLog(a[i, j]);
                }
            }
			return returnValue;
		}
		/// <summary>
		/// Factorial of n is computed as GammaFunction(n + 1). For example, Factorial(4) calls
		/// GammaFunction(5), and the int overload stays in int.
		/// </summary>
		public static int Factorial(int a)
		{
			// The + 1 overflows at int.MaxValue in an unchecked context before GammaFunction is
			// reached.
			return GammaFunction(a + 1);
		}
		public static int[] Factorial(int[] a)
		{
			int[] returnValue = new int[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = Factorial(a[index]);
            }
            return returnValue;
		}
		public static int[,] Factorial(int[,] a)
		{
            int numRows, numColumns;
            GetMatBounds(a, out numRows, out numColumns);
			int[,] returnValue = new int[numRows, numColumns];
            for (int i = 0; i < numRows; i++)
            {
                for (int j = 0; j < numColumns; j++)
                {
					returnValue[i, j] = Factorial(a[i, j]);
                }
            }
			return returnValue;
		}
		/// <summary>
		/// The double overload also goes through GammaFunction with the argument shifted by one, so
		/// non-integer inputs such as 0.5 are passed on as 1.5.
		/// </summary>
		public static double Factorial(double a)
		{
			return GammaFunction(a + 1);
		}
		public static double[] Factorial(double[] a)
		{
			double[] returnValue = new double[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = Factorial(a[index]);
            }
            return returnValue;
		}
		public static double[,] Factorial(double[,] a)
		{
            int numRows, numColumns;
            GetMatBounds(a, out numRows, out numColumns);
			double[,] returnValue = new double[numRows, numColumns];
            for (int i = 0; i < numRows; i++)
            {
                for (int j = 0; j < numColumns; j++)
                {
					returnValue[i, j] = Factorial(a[i, j]);
                }
            }
			return returnValue;
		}
		/// <summary>
		/// Inverse hyperbolic tangent, defined only on the open interval (-1, 1).
		/// </summary>
		public static double Atanh(double a)
		{
			// Both endpoints are rejected because 1 would divide by zero and -1 would take the log
			// of zero. NaN passes this check, since both comparisons are false, and gives NaN.
			if(a >= 1 || a <= -1)
				throw new Exception("a should be < 1 and > -1");
			// Evaluates ½·ln((1+a)/(1−a)). For example, a = 0.5 gives ln(1.5/0.5)/2 = ln 3 / 2 ≈
			// 0.549.
			return Math.Log((1 + a)/(1 - a))/2;
		}
		public static double[] Atanh(double[] a)
		{
			double[] returnValue = new double[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = Atanh(a[index]);
            }
            return returnValue;
		}
		public static double[,] Atanh(double[,] a)
		{
            int numRows, numColumns;
            GetMatBounds(a, out numRows, out numColumns);
			double[,] returnValue = new double[numRows, numColumns];
            for (int i = 0; i < numRows; i++)
            {
                for (int j = 0; j < numColumns; j++)
                {
					returnValue[i, j] = Atanh(a[i, j]);
                }
            }
			return returnValue;
		}
		/// <summary>
		/// Inverse hyperbolic cosine, computed as ln(a + √(a² − 1)) for a ≥ 1.
		/// </summary>
		public static double Acosh(double a)
		{
			// Only values below 1 are rejected, so a = 1 is accepted and gives ln(1 + 0) = 0.
			if(a < 1)
				throw new Exception("a should be > 1");
			// For example, a = 2 gives ln(2 + √3) ≈ 1.317. For very large a, a*a becomes infinity
			// and so does the result.
			return Math.Log(a + Math.Sqrt(a*a - 1));
		}
		public static double[] Acosh(double[] a)
		{
			double[] returnValue = new double[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = Acosh(a[index]);
            }
            return returnValue;
		}
		public static double[,] Acosh(double[,] a)
		{
            int numRows, numColumns;
            GetMatBounds(a, out numRows, out numColumns);
			double[,] returnValue = new double[numRows, numColumns];
            for (int i = 0; i < numRows; i++)
            {
                for (int j = 0; j < numColumns; j++)
                {
					returnValue[i, j] = Acosh(a[i, j]);
                }
            }
			return returnValue;
		}
		/// <summary>
		/// Inverse hyperbolic sine, computed as ln(a + √(a² + 1)) on non-negative input.
		/// </summary>
		public static double Asinh(double a)
		{
			// Negative inputs use asinh(−a) = −asinh(a). Without this step, for large negative a
			// the sum a + √(a² + 1) loses its digits and can come out as 0, giving negative
			// infinity. For example, -1 gives -ln(1 + √2) ≈ -0.881.
			if(a < 0)
				return -Asinh(-a);
			// Reached only for a ≥ 0 or NaN, where the sum does not cancel.
			return Math.Log(a + Math.Sqrt(a*a + 1));
		}
		public static double[] Asinh(double[] a)
		{
			double[] returnValue = new double[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = Asinh(a[index]);
            }
            return returnValue;
		}
		public static double[,] Asinh(double[,] a)
		{
            int numRows, numColumns;
            GetMatBounds(a, out numRows, out numColumns);
			double[,] returnValue = new double[numRows, numColumns];
            for (int i = 0; i < numRows; i++)
            {
                for (int j = 0; j < numColumns; j++)
                {
					returnValue[i, j] = Asinh(a[i, j]);
                }
            }
			return returnValue;
		}
		/// <summary>
		/// Delegates to Math.Atan, whose results lie in [-π/2, π/2].
		/// </summary>
		public static double Atan(double a)
		{
			return Math.Atan(a);
		}
		public static double[] Atan(double[] a)
		{
			double[] returnValue = new double[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = Atan(a[index]);
            }
            return returnValue;
		}
		public static double[,] Atan(double[,] a)
		{
            int numRows, numColumns;
            GetMatBounds(a, out numRows, out numColumns);
			double[,] returnValue = new double[numRows, numColumns];
            for (int i = 0; i < numRows; i++)
            {
                for (int j = 0; j < numColumns; j++)
                {
					returnValue[i, j] = Atan(a[i, j]);
                }
            }
			return returnValue;
		}
		/// <summary>
		/// Delegates to Math.Acos. Inputs outside [-1, 1] give NaN, and there is no range check
		/// here, unlike Atanh and Acosh.
		/// </summary>
		public static double Acos(double a)
		{
			return Math.Acos(a);
		}
		public static double[] Acos(double[] a)
		{
			double[] returnValue = new double[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = Acos(a[index]);
            }
            return returnValue;
		}
		public static double[,] Acos(double[,] a)
		{
            int numRows, numColumns;
            GetMatBounds(a, out numRows, out numColumns);
			double[,] returnValue = new double[numRows, numColumns];
            for (int i = 0; i < numRows; i++)
            {
                for (int j = 0; j < numColumns; j++)
                {
					returnValue[i, j] = Acos(a[i, j]);
                }
            }
			return returnValue;
		}
		/// <summary>
		/// Delegates to Math.Asin. Inputs outside [-1, 1] give NaN and no exception is thrown.
		/// </summary>
		public static double Asin(double a)
		{
			return Math.Asin(a);
		}
		public static double[] Asin(double[] a)
		{
			double[] returnValue = new double[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = Asin(a[index]);
            }
            return returnValue;
		}
		public static double[,] Asin(double[,] a)
		{
            int numRows, numColumns;
            GetMatBounds(a, out numRows, out numColumns);
			double[,] returnValue = new double[numRows, numColumns];
            for (int i = 0; i < numRows; i++)
            {
                for (int j = 0; j < numColumns; j++)
                {
					returnValue[i, j] = Asin(a[i, j]);
                }
            }
			return returnValue;
		}
		/// <summary>
		/// The trigonometric functions from here on take angles in radians and return what the
		/// matching Math method returns. Infinite inputs give NaN.
		/// </summary>
		public static double Sin(double a)
		{
			return Math.Sin(a);
		}
		public static double[] Sin(double[] a)
		{
			double[] returnValue = new double[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = Sin(a[index]);
            }
            return returnValue;
		}
		public static double[,] Sin(double[,] a)
		{
            int numRows, numColumns;
            GetMatBounds(a, out numRows, out numColumns);
			double[,] returnValue = new double[numRows, numColumns];
            for (int i = 0; i < numRows; i++)
            {
                for (int j = 0; j < numColumns; j++)
                {
					returnValue[i, j] = Sin(a[i, j]);
                }
            }
			return returnValue;
		}
		public static double Cos(double a)
		{
			return Math.Cos(a);
		}
		public static double[] Cos(double[] a)
		{
			double[] returnValue = new double[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = Cos(a[index]);
            }
            return returnValue;
		}
		public static double[,] Cos(double[,] a)
		{
            int numRows, numColumns;
            GetMatBounds(a, out numRows, out numColumns);
			double[,] returnValue = new double[numRows, numColumns];
            for (int i = 0; i < numRows; i++)
            {
                for (int j = 0; j < numColumns; j++)
                {
					returnValue[i, j] = Cos(a[i, j]);
                }
            }
			return returnValue;
		}
		/// <summary>
		/// Math.Tan near odd multiples of π/2 gives very large finite values, not infinity, because
		/// π/2 is not exactly representable.
		/// </summary>
		public static double Tan(double a)
		{
			return Math.Tan(a);
		}
		public static double[] Tan(double[] a)
		{
			double[] returnValue = new double[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = Tan(a[index]);
            }
            return returnValue;
		}
		public static double[,] Tan(double[,] a)
		{
            int numRows, numColumns;
            GetMatBounds(a, out numRows, out numColumns);
			double[,] returnValue = new double[numRows, numColumns];
            for (int i = 0; i < numRows; i++)
            {
                for (int j = 0; j < numColumns; j++)
                {
					returnValue[i, j] = Tan(a[i, j]);
                }
            }
			return returnValue;
		}
		/// <summary>
		/// Hyperbolic functions delegate to Math. Sinh and Cosh overflow to infinity for large
		/// magnitudes.
		/// </summary>
		public static double Sinh(double a)
		{
			return Math.Sinh(a);
		}
		public static double[] Sinh(double[] a)
		{
			double[] returnValue = new double[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = Sinh(a[index]);
            }
            return returnValue;
		}
		public static double[,] Sinh(double[,] a)
		{
            int numRows, numColumns;
            GetMatBounds(a, out numRows, out numColumns);
			double[,] returnValue = new double[numRows, numColumns];
            for (int i = 0; i < numRows; i++)
            {
                for (int j = 0; j < numColumns; j++)
                {
					returnValue[i, j] = Sinh(a[i, j]);
                }
            }
			return returnValue;
		}
		public static double Cosh(double a)
		{
			return Math.Cosh(a);
		}
		public static double[] Cosh(double[] a)
		{
			double[] returnValue = new double[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = Cosh(a[index]);
            }
            return returnValue;
		}
		public static double[,] Cosh(double[,] a)
		{
            int numRows, numColumns;
            GetMatBounds(a, out numRows, out numColumns);
			double[,] returnValue = new double[numRows, numColumns];
            for (int i = 0; i < numRows; i++)
            {
                for (int j = 0; j < numColumns; j++)
                {
					returnValue[i, j] = Cosh(a[i, j]);
                }
            }
			return returnValue;
		}
		/// <summary>
		/// Math.Tanh stays within [-1, 1], so its results are always valid input for Atanh only
		/// after excluding the endpoints.
		/// </summary>
		public static double Tanh(double a)
		{
			return Math.Tanh(a);
		}
		public static double[] Tanh(double[] a)
		{
			double[] returnValue = new double[a.Length];
			for (int index = 0; index < returnValue.Length; index++)
            {
				returnValue[index] = Tanh(a[index]);
            }
            return returnValue;
		}
		public static double[,] Tanh(double[,] a)
		{
            int numRows, numColumns;
            GetMatBounds(a, out numRows, out numColumns);
			double[,] returnValue = new double[numRows, numColumns];
            for (int i = 0; i < numRows; i++)
            {
                for (int j = 0; j < numColumns; j++)
                {
					returnValue[i, j] = Tanh(a[i, j]);
                }
            }
			return returnValue;
		}
		/// <summary>
		/// Reducing a scalar returns it unchanged. This lets code that reduces data of any rank
		/// call PlusReduce uniformly.
		/// </summary>
		public static int PlusReduce(int data)
		{
			return data;
		}
		/// <summary>
		/// Folds the vector from the right. The last element is the starting value and each earlier
		/// element is combined on the left through Plus, so {1, 2, 3} gives Plus(1, Plus(2, 3)).
		/// </summary>
		public static int PlusReduce(int[] data)
		{
			switch(data.Length)
			{
				// An empty vector reduces to 0 without calling Plus.
				case 0:
					return 0;
				// A single element is returned as is, also without calling Plus.
				case 1:
					return data[0];
				default:
					{
						// Starting at the last element and walking down to index 0 keeps each
						// earlier element as the left operand of Plus.
						int returnValue = data[data.Length - 1];
						for(int i = data.Length - 2; i >= 0; i--)
							returnValue = Plus(data[i], returnValue);
						return returnValue;
					}
			}
		}
		/// <summary>
		/// A vector has only one axis, so any axis other than 1 throws. The message formats the
		/// number with the current culture.
		/// </summary>
		public static int PlusReduce(int[] data, int axis)
		{
			if(axis != 1)
				throw new Exception("axis != " + 1.ToString(System.Globalization.CultureInfo.CurrentCulture));
			return PlusReduce(data);
		}
		/// <summary>
		/// Reduces along the second axis: each row is folded right to left into one value, so the
		/// result has one entry per row. For example, a 2×3 matrix gives 2 values.
		/// </summary>
		public static int[] PlusReduce(int[,] data)
		{
            int rows, cols;
            GetMatBounds(data, out rows, out cols);
			int[] returnValue = new int[rows];
            for (int i = 0; i < returnValue.Length; i++)
			{
				// The column count is the same for every row, so the branch taken is the same on
				// each pass.
				switch(cols)
				{
					// With zero columns each row sums to 0. This explicit zero matches the
					// empty-vector case of PlusReduce.
					case 0:
						returnValue[i] = 0;
						break;
					case 1:
						returnValue[i] = data[i, 0];
						break;
					default:
						// Starts from the last column. For a row {a, b, c} the value is Plus(a,
						// Plus(b, c)).
						returnValue[i] = data[i, cols - 1];
						for(int j = cols - 2; j >= 0; j--)
							returnValue[i] = Plus(data[i, j], returnValue[i]);
						break;
				}
			}
			return returnValue;
		}
		/// <summary>
		/// Axis 1 folds down each column (one value per column) and axis 2 folds across each row
		/// (one value per row). For a 2×3 matrix, axis 1 gives 3 values and axis 2 gives 2.
		/// </summary>
		public static int[] PlusReduce(int[,] data, int axis)
		{
			switch(axis)
			{
				case 1:
					return PlusReduceFirst(data);
				case 2:
					return PlusReduce(data);
				default:
					throw new Exception("axis does not equal 1 or 2");
			}
		}
		/// <summary>
		/// For scalars and vectors the first axis is the only axis, so both overloads just forward
		/// to PlusReduce.
		/// </summary>
		public static int PlusReduceFirst(int data)
		{
			return PlusReduce(data);
		}
		public static int PlusReduceFirst(int[] data)
		{
			return PlusReduce(data);
		}
		/// <summary>
		/// Reduces along the first axis: each column is folded from the bottom row upward, so the
		/// result has one entry per column.
		/// </summary>
		public static int[] PlusReduceFirst(int[,] data)
		{
            int rows, cols;
            GetMatBounds(data, out rows, out cols);
			int[] returnValue = new int[cols];
            for (int i = 0; i < returnValue.Length; i++)
			{
				// Here i walks columns and j walks rows, the reverse of PlusReduce(int[,]).
				switch(rows)
				{
					case 0:
						returnValue[i] = 0;
						break;
					case 1:
						returnValue[i] = data[0, i];
						break;
					default:
						// Starts at the bottom row. For a column {a, b, c} read from top to
						// bottom, the value is Plus(a, Plus(b, c)).
						returnValue[i] = data[rows - 1, i];
						for(int j = rows - 2; j >= 0; j--)
							returnValue[i] = Plus(data[j, i], returnValue[i]);
						break;
				}
			}
			return returnValue;
		}
		/// <summary>
		/// Double counterpart of the scalar int reduction: the value is returned unchanged.
		/// </summary>
		public static double PlusReduce(double data)
		{
			return data;
		}
		/// <summary>
		/// Right-to-left fold over doubles. Empty input gives 0 and a single element is returned
		/// without calling Plus.
		/// </summary>
		public static double PlusReduce(double[] data)
		{
			switch(data.Length)
			{
				case 0:
					return 0;
				case 1:
					return data[0];
				default:
					{
						// Because the fold starts at the end, floating-point rounding builds up in
						// a right-to-left order. For example, {a, b, c} is evaluated as Plus(a,
						// Plus(b, c)).
						double returnValue = data[data.Length - 1];
						for(int i = data.Length - 2; i >= 0; i--)
							returnValue = Plus(data[i], returnValue);
						return returnValue;
					}
			}
		}
		/// <summary>
		/// Only axis 1 is valid for a vector of doubles. Any other value throws, with the message
		/// formatted in the current culture.
		/// </summary>
		public static double PlusReduce(double[] data, int axis)
		{
			if(axis != 1)
				throw new Exception("axis != " + 1.ToString(System.Globalization.CultureInfo.CurrentCulture));
			return PlusReduce(data);
		}
		/// <summary>
		/// Folds each row of a double matrix across its columns into one value per row. Zero
		/// columns gives zeros and one column copies that column.
		/// </summary>
		public static double[] PlusReduce(double[,] data)
		{
            int rows, cols;
            GetMatBounds(data, out rows, out cols);
			double[] returnValue = new double[rows];
            for (int i = 0; i < returnValue.Length; i++)
			{
				switch(cols)
				{
					case 0:
						returnValue[i] = 0;
						break;
					case 1:
						returnValue[i] = data[i, 0];
						break;
					default:
						// Begins with the row's last element and walks left, keeping the same
						// right-to-left order as the vector overload.
						returnValue[i] = data[i, cols - 1];
						for(int j = cols - 2; j >= 0; j--)
							returnValue[i] = Plus(data[i, j], returnValue[i]);
						break;
				}
			}
			return returnValue;
		}
	}
}

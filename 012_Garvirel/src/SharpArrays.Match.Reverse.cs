/*
 * Compares int, double, char, bool, string and object values and their rank 1 and rank 2 arrays,
 * and reverses or rotates vectors and matrices into new arrays. Each Match and NotMatch pair
 * mirrors the other. The vector and matrix versions compare shape first, then walk the elements
 * and pass each pair to the scalar Match for those element types, so element equality is decided
 * in one place. Pairs of differing rank, and the listed cross-type pairs with char or bool, return
 * a constant without reading the data. Reverse and Rotate act along the last axis, which is the
 * columns of a matrix, while ReverseFirst and RotateFirst act along the rows; scalars come back
 * unchanged. Matrix shape comes from GetMatBounds, and each rotation starts from a Remainder
 * offset that is then wrapped one step at a time.
 */
using System;

namespace Garvirel
{
	/// <summary>
	/// Provides array operators.
	/// </summary>
	public sealed partial class SharpArrays
	{
		#region int

		/// <summary>
		/// A scalar never matches an array in this file, whatever the array's length or contents,
		/// so 5 against a one-element array holding 5 gives NotMatch true.
		/// </summary>
		public static bool NotMatch(int a, int[] b) { return true; }
		/// <summary>
		/// Rank 0 against rank 2 is decided by shape alone, so b is never read and no element or
		/// bound is touched.
		/// </summary>
		public static bool Match(int a, int[,] b) { return false; }
		public static bool NotMatch(int a, int[,] b) { return true; }
		/// <summary>
		/// Lengths must agree before any element is read, so two empty arrays match. Each position
		/// then goes to the scalar Match, and the first unequal pair ends the scan: {1,2,3} against
		/// {1,9,3} stops at index 1 and returns false. A null argument throws when its Length is
		/// read.
		/// </summary>
		public static bool Match(int[] a, int[] b)
		{
			if (a.Length != b.Length) return false;
			for (int i = 0; i < a.Length; i++)
				if (!Match(a[i], b[i])) return false;
			return true;
		}
		/// <summary>
		/// Built from the scalar Match rather than the scalar NotMatch, so it always returns the
		/// exact negation of Match for the same inputs. Any length difference or the first unequal
		/// element gives true.
		/// </summary>
		public static bool NotMatch(int[] a, int[] b)
		{
			if (a.Length != b.Length) return true;
			for (int i = 0; i < a.Length; i++)
				if (!Match(a[i], b[i])) return true;
			return false;
		}
		/// <summary>
		/// A vector against a matrix is false even when the matrix has one row holding the same
		/// values, because rank differs.
		/// </summary>
		public static bool Match(int[] a, int[,] b) { return false; }
		public static bool NotMatch(int[] a, int[,] b) { return true; }
		public static bool Match(int[,] a, int b) { return false; }
		public static bool NotMatch(int[,] a, int b) { return true; }
		public static bool Match(int[,] a, int[] b) { return false; }
		public static bool NotMatch(int[,] a, int[] b) { return true; }
		/// <summary>
		/// Rows and columns are compared separately, so a 2x3 and a 3x2 matrix holding the same six
		/// values do not match and no element is read. Equal shapes are then walked row by row, and
		/// the first mismatch returns.
		/// </summary>
		public static bool Match(int[,] a, int[,] b)
		{
			GetMatBounds(a, out int rows, out int cols);
			GetMatBounds(b, out int rowsB, out int colsB);
			if (rows != rowsB || cols != colsB) return false;
			for (int i = 0; i < rows; i++)
			{
				for (int j = 0; j < cols; j++)
					if (!Match(a[i, j], b[i, j])) return false;
			}
			return true;
		}
		/// <summary>
		/// Same shape check and walk as the matrix Match, with the results inverted; a shape
		/// difference alone already gives true.
		/// </summary>
		public static bool NotMatch(int[,] a, int[,] b)
		{
			GetMatBounds(a, out int rows, out int cols);
			GetMatBounds(b, out int rowsB, out int colsB);
			if (rows != rowsB || cols != colsB) return true;
			for (int i = 0; i < rows; i++)
			{
				for (int j = 0; j < cols; j++)
					if (!Match(a[i, j], b[i, j])) return true;
			}
			return false;
		}
		#region int vs double
		/// <summary>
		/// Unlike the char and bool pairs further down, an int and a double are not rejected for
		/// type; the pair is passed to EQ.
		/// </summary>
		public static bool Match(int a, double b) { return EQ(a, b); }
		public static bool NotMatch(int a, double b) { return !EQ(a, b); }
		public static bool Match(int[] a, double b) { return false; }
		public static bool NotMatch(int[] a, double b) { return true; }
		public static bool Match(int a, double[] b) { return false; }
		public static bool NotMatch(int a, double[] b) { return true; }
		public static bool Match(int a, double[,] b) { return false; }
		public static bool NotMatch(int a, double[,] b) { return true; }
		/// <summary>
		/// The arrays need not share an element type: after the length check, each int and double
		/// pair goes to Match(int, double), so {1,2} against {1.0,2.0} depends only on what EQ
		/// returns for each pair.
		/// </summary>
		public static bool Match(int[] a, double[] b)
		{
			if (a.Length != b.Length) return false;
			for (int i = 0; i < a.Length; i++)
				if (!Match(a[i], b[i])) return false;
			return true;
		}
		/// <summary>
		/// Negation of the vector compare above, with a length difference reported as a mismatch
		/// before any element is read.
		/// </summary>
		public static bool NotMatch(int[] a, double[] b)
		{
			if (a.Length != b.Length) return true;
			for (int i = 0; i < a.Length; i++)
				if (!Match(a[i], b[i])) return true;
			return false;
		}
		public static bool Match(int[] a, double[,] b) { return false; }
		public static bool NotMatch(int[] a, double[,] b) { return true; }
		public static bool Match(int[,] a, double b) { return false; }
		public static bool NotMatch(int[,] a, double b) { return true; }
		public static bool Match(int[,] a, double[] b) { return false; }
		public static bool NotMatch(int[,] a, double[] b) { return true; }
		/// <summary>
		/// Same shape-then-elements walk as the int matrix compare, with each cell pair going to
		/// Match(int, double).
		/// </summary>
		public static bool Match(int[,] a, double[,] b)
		{
			GetMatBounds(a, out int rows, out int cols);
			GetMatBounds(b, out int rowsB, out int colsB);
			if (rows != rowsB || cols != colsB) return false;
			for (int i = 0; i < rows; i++)
			{
				for (int j = 0; j < cols; j++)
					if (!Match(a[i, j], b[i, j])) return false;
			}
			return true;
		}
		public static bool NotMatch(int[,] a, double[,] b)
		{
			GetMatBounds(a, out int rows, out int cols);
			GetMatBounds(b, out int rowsB, out int colsB);
			if (rows != rowsB || cols != colsB) return true;
			for (int i = 0; i < rows; i++)
			{
				for (int j = 0; j < cols; j++)
					if (!Match(a[i, j], b[i, j])) return true;
			}
			return false;
		}
		#endregion
		#endregion

		#region double
		/// <summary>
		/// Mirrors the int-first overload so a mixed pair reaches EQ in either argument order.
		/// </summary>
		public static bool Match(double a, int b) { return EQ(a, b); }
		public static bool NotMatch(double a, int b) { return !EQ(a, b); }
		public static bool Match(double[] a, int b) { return false; }
		public static bool NotMatch(double[] a, int b) { return true; }
		public static bool Match(double a, int[] b) { return false; }
		public static bool NotMatch(double a, int[] b) { return true; }
		public static bool Match(double a, int[,] b) { return false; }
		public static bool NotMatch(double a, int[,] b) { return true; }
		/// <summary>
		/// Counterpart of the int-first vector compare with the arguments in the other order; each
		/// cell pair goes to Match(double, int).
		/// </summary>
		public static bool Match(double[] a, int[] b)
		{
			if (a.Length != b.Length) return false;
			for (int i = 0; i < a.Length; i++)
				if (!Match(a[i], b[i])) return false;
			return true;
		}
		public static bool NotMatch(double[] a, int[] b)
		{
			if (a.Length != b.Length) return true;
			for (int i = 0; i < a.Length; i++)
				if (!Match(a[i], b[i])) return true;
			return false;
		}
		public static bool Match(double[] a, int[,] b) { return false; }
		public static bool NotMatch(double[] a, int[,] b) { return true; }
		public static bool Match(double[,] a, int b) { return false; }
		public static bool NotMatch(double[,] a, int b) { return true; }
		public static bool Match(double[,] a, int[] b) { return false; }
		public static bool NotMatch(double[,] a, int[] b) { return true; }
		/// <summary>
		/// A shape difference returns false before any cell is read; equal shapes are compared cell
		/// by cell through Match(double, int).
		/// </summary>
		public static bool Match(double[,] a, int[,] b)
		{
			GetMatBounds(a, out int rows, out int cols);
			GetMatBounds(b, out int rowsB, out int colsB);
			if (rows != rowsB || cols != colsB) return false;
			for (int i = 0; i < rows; i++)
			{
				for (int j = 0; j < cols; j++)
					if (!Match(a[i, j], b[i, j])) return false;
			}
			return true;
		}
		public static bool NotMatch(double[,] a, int[,] b)
		{
			GetMatBounds(a, out int rows, out int cols);
			GetMatBounds(b, out int rowsB, out int colsB);
			if (rows != rowsB || cols != colsB) return true;
			for (int i = 0; i < rows; i++)
			{
				for (int j = 0; j < cols; j++)
					if (!Match(a[i, j], b[i, j])) return true;
			}
			return false;
		}

		/// <summary>
		/// Scalar double comparison that the double-only vector and matrix walks below call for
		/// every element pair.
		/// </summary>
		public static bool Match(double a, double b) { return EQ(a, b); }
		public static bool NotMatch(double a, double b) { return !EQ(a, b); }
		public static bool Match(double[] a, double b) { return false; }
		public static bool NotMatch(double[] a, double b) { return true; }
		public static bool Match(double a, double[] b) { return false; }
		public static bool NotMatch(double a, double[] b) { return true; }
		public static bool Match(double a, double[,] b) { return false; }
		public static bool NotMatch(double a, double[,] b) { return true; }
		/// <summary>
		/// Two empty double vectors match. For {0.5, 1.5} against {0.5, 1.5}, both scalar Match
		/// calls must return true before the result is true.
		/// </summary>
		public static bool Match(double[] a, double[] b)
		{
			if (a.Length != b.Length) return false;
			for (int i = 0; i < a.Length; i++)
				if (!Match(a[i], b[i])) return false;
			return true;
		}
		public static bool NotMatch(double[] a, double[] b)
		{
			if (a.Length != b.Length) return true;
			for (int i = 0; i < a.Length; i++)
				if (!Match(a[i], b[i])) return true;
			return false;
		}
		public static bool Match(double[] a, double[,] b) { return false; }
		public static bool NotMatch(double[] a, double[,] b) { return true; }
		public static bool Match(double[,] a, double b) { return false; }
		public static bool NotMatch(double[,] a, double b) { return true; }
		public static bool Match(double[,] a, double[] b) { return false; }
		public static bool NotMatch(double[,] a, double[] b) { return true; }
		/// <summary>
		/// Rows and columns must both agree. A 1x4 against a 4x1 is false even though both hold
		/// four cells.
		/// </summary>
		public static bool Match(double[,] a, double[,] b)
		{
			GetMatBounds(a, out int rows, out int cols);
			GetMatBounds(b, out int rowsB, out int colsB);
			if (rows != rowsB || cols != colsB) return false;
			for (int i = 0; i < rows; i++)
			{
				for (int j = 0; j < cols; j++)
					if (!Match(a[i, j], b[i, j])) return false;
			}
			return true;
		}
		public static bool NotMatch(double[,] a, double[,] b)
		{
			GetMatBounds(a, out int rows, out int cols);
			GetMatBounds(b, out int rowsB, out int colsB);
			if (rows != rowsB || cols != colsB) return true;
			for (int i = 0; i < rows; i++)
			{
				for (int j = 0; j < cols; j++)
					if (!Match(a[i, j], b[i, j])) return true;
			}
			return false;
		}
		#endregion

		#region char 

		/// <summary>
		/// A char is compared here only against another char. The cross-type overloads further down
		/// fix every char and number pair at false.
		/// </summary>
		public static bool Match(char a, char b) { return EQ(a, b); }
		public static bool NotMatch(char a, char b) { return !EQ(a, b); }
		public static bool Match(char[] a, char b) { return false; }
		public static bool NotMatch(char[] a, char b) { return true; }
		public static bool Match(char a, char[] b) { return false; }
		public static bool NotMatch(char a, char[] b) { return true; }
		public static bool Match(char a, char[,] b) { return false; }
		public static bool NotMatch(char a, char[,] b) { return true; }
		/// <summary>
		/// {'a','b'} against {'a','b'} returns true. Against {'a'}, the length test returns false
		/// before any char is read.
		/// </summary>
		public static bool Match(char[] a, char[] b)
		{
			if (a.Length != b.Length) return false;
			for (int i = 0; i < a.Length; i++)
				if (!Match(a[i], b[i])) return false;
			return true;
		}
		public static bool NotMatch(char[] a, char[] b)
		{
			if (a.Length != b.Length) return true;
			for (int i = 0; i < a.Length; i++)
				if (!Match(a[i], b[i])) return true;
			return false;
		}
		public static bool Match(char[] a, char[,] b) { return false; }
		public static bool NotMatch(char[] a, char[,] b) { return true; }
		public static bool Match(char[,] a, char b) { return false; }
		public static bool NotMatch(char[,] a, char b) { return true; }
		public static bool Match(char[,] a, char[] b) { return false; }
		public static bool NotMatch(char[,] a, char[] b) { return true; }
		/// <summary>
		/// Char matrices must share both bounds. Cells are then compared in row-major order, and
		/// the first mismatch ends the walk.
		/// </summary>
		public static bool Match(char[,] a, char[,] b)
		{
			GetMatBounds(a, out int rows, out int cols);
			GetMatBounds(b, out int rowsB, out int colsB);
			if (rows != rowsB || cols != colsB) return false;
			for (int i = 0; i < rows; i++)
			{
				for (int j = 0; j < cols; j++)
					if (!Match(a[i, j], b[i, j])) return false;
			}
			return true;
		}
		public static bool NotMatch(char[,] a, char[,] b)
		{
			GetMatBounds(a, out int rows, out int cols);
			GetMatBounds(b, out int rowsB, out int colsB);
			if (rows != rowsB || cols != colsB) return true;
			for (int i = 0; i < rows; i++)
			{
				for (int j = 0; j < cols; j++)
					if (!Match(a[i, j], b[i, j])) return true;
			}
			return false;
		}
		#endregion

		#region object 
		/// <summary>
		/// Object pairs, including null array elements passed in from the object array walks, go to
		/// EQ unchanged.
		/// </summary>
		public static bool Match(object a, object b) { return EQ(a, b); }
		public static bool NotMatch(object a, object b) { return !EQ(a, b); }
		public static bool Match(object[] a, object b) { return false; }
		public static bool NotMatch(object[] a, object b) { return true; }
		public static bool Match(object a, object[] b) { return false; }
		public static bool NotMatch(object a, object[] b) { return true; }
		public static bool Match(object a, object[,] b) { return false; }
		public static bool NotMatch(object a, object[,] b) { return true; }
		/// <summary>
		/// Each element pair is bound at compile time to Match(object, object), so boxed values of
		/// differing runtime types still go through EQ and not through the typed overloads.
		/// </summary>
		public static bool Match(object[] a, object[] b)
		{
			if (a.Length != b.Length) return false;
			for (int i = 0; i < a.Length; i++)
				if (!Match(a[i], b[i])) return false;
			return true;
		}
		public static bool NotMatch(object[] a, object[] b)
		{
			if (a.Length != b.Length) return true;
			for (int i = 0; i < a.Length; i++)
				if (!Match(a[i], b[i])) return true;
			return false;
		}
		public static bool Match(object[] a, object[,] b) { return false; }
		public static bool NotMatch(object[] a, object[,] b) { return true; }
		public static bool Match(object[,] a, object b) { return false; }
		public static bool NotMatch(object[,] a, object b) { return true; }
		public static bool Match(object[,] a, object[] b) { return false; }
		public static bool NotMatch(object[,] a, object[] b) { return true; }
		/// <summary>
		/// Same shape-then-cells walk as the other matrix compares, with each cell pair going to
		/// Match(object, object).
		/// </summary>
		public static bool Match(object[,] a, object[,] b)
		{
			GetMatBounds(a, out int rows, out int cols);
			GetMatBounds(b, out int rowsB, out int colsB);
			if (rows != rowsB || cols != colsB) return false;
			for (int i = 0; i < rows; i++)
			{
				for (int j = 0; j < cols; j++)
					if (!Match(a[i, j], b[i, j])) return false;
			}
			return true;
		}
		public static bool NotMatch(object[,] a, object[,] b)
		{
			GetMatBounds(a, out int rows, out int cols);
			GetMatBounds(b, out int rowsB, out int colsB);
			if (rows != rowsB || cols != colsB) return true;
			for (int i = 0; i < rows; i++)
			{
				for (int j = 0; j < cols; j++)
					if (!Match(a[i, j], b[i, j])) return true;
			}
			return false;
		}
		#endregion

		#region string 

		/// <summary>
		/// In this region a string is handled against string arrays only by rank, so a string
		/// against a string array is false however many items the array has.
		/// </summary>
		public static bool Match(string[] a, string b) { return false; }
		public static bool NotMatch(string[] a, string b) { return true; }
		public static bool Match(string a, string[] b) { return false; }
		public static bool NotMatch(string a, string[] b) { return true; }
		public static bool Match(string a, string[,] b) { return false; }
		public static bool NotMatch(string a, string[,] b) { return true; }
		/// <summary>
		/// Lengths must agree first, so {"a"} and {"a", ""} differ. Each string pair then goes
		/// through the scalar Match that the compiler chooses for two string arguments.
		/// </summary>
		public static bool Match(string[] a, string[] b)
		{
			if (a.Length != b.Length) return false;
			for (int i = 0; i < a.Length; i++)
				if (!Match(a[i], b[i])) return false;
			return true;
		}
		public static bool NotMatch(string[] a, string[] b)
		{
			if (a.Length != b.Length) return true;
			for (int i = 0; i < a.Length; i++)
				if (!Match(a[i], b[i])) return true;
			return false;
		}
		public static bool Match(string[] a, string[,] b) { return false; }
		public static bool NotMatch(string[] a, string[,] b) { return true; }
		public static bool Match(string[,] a, string b) { return false; }
		public static bool NotMatch(string[,] a, string b) { return true; }
		public static bool Match(string[,] a, string[] b) { return false; }
		public static bool NotMatch(string[,] a, string[] b) { return true; }
		/// <summary>
		/// String matrices are compared by both bounds and then cell by cell, so null cells reach
		/// the scalar Match as they are.
		/// </summary>
		public static bool Match(string[,] a, string[,] b)
		{
			GetMatBounds(a, out int rows, out int cols);
			GetMatBounds(b, out int rowsB, out int colsB);
			if (rows != rowsB || cols != colsB) return false;
			for (int i = 0; i < rows; i++)
			{
				for (int j = 0; j < cols; j++)
					if (!Match(a[i, j], b[i, j])) return false;
			}
			return true;
		}
		public static bool NotMatch(string[,] a, string[,] b)
		{
			GetMatBounds(a, out int rows, out int cols);
			GetMatBounds(b, out int rowsB, out int colsB);
			if (rows != rowsB || cols != colsB) return true;
			for (int i = 0; i < rows; i++)
			{
				for (int j = 0; j < cols; j++)
					if (!Match(a[i, j], b[i, j])) return true;
			}
			return false;
		}
		#endregion

		// Everything else is false - type difference prevents equality.
		#region bool, int, char, double
		public static bool Match(bool a, char b) { return false; }
		/// <summary>
		/// Every rank combination of bool against char is settled without reading data: Match gives
		/// false and NotMatch gives true.
		/// </summary>
		public static bool NotMatch(bool a, char b) { return true; }
		public static bool Match(bool[] a, char b) { return false; }
		public static bool NotMatch(bool[] a, char b) { return true; }
		public static bool Match(bool a, char[] b) { return false; }
		public static bool NotMatch(bool a, char[] b) { return true; }
		public static bool Match(bool a, char[,] b) { return false; }
		public static bool NotMatch(bool a, char[,] b) { return true; }
		/// <summary>
		/// Even with equal lengths these vectors never match, unlike the same-type vector compares
		/// above.
		/// </summary>
		public static bool Match(bool[] a, char[] b) { return false; }
		public static bool NotMatch(bool[] a, char[] b) { return true; }
		public static bool Match(bool[] a, char[,] b) { return false; }
		public static bool NotMatch(bool[] a, char[,] b) { return true; }
		public static bool Match(bool[,] a, char b) { return false; }
		public static bool NotMatch(bool[,] a, char b) { return true; }
		public static bool Match(bool[,] a, char[] b) { return false; }
		public static bool NotMatch(bool[,] a, char[] b) { return true; }
		public static bool Match(bool[,] a, char[,] b) { return false; }
		public static bool NotMatch(bool[,] a, char[,] b) { return true; }

		/// <summary>
		/// These exact overloads keep an int and a char from being compared numerically. Without
		/// them, a char argument could bind to a numeric overload through its implicit conversion,
		/// so a number equal to a char's code still does not match that char.
		/// </summary>
		public static bool Match(int a, char b) { return false; }
		public static bool NotMatch(int a, char b) { return true; }
		public static bool Match(int[] a, char b) { return false; }
		public static bool NotMatch(int[] a, char b) { return true; }
		public static bool Match(int a, char[] b) { return false; }
		public static bool NotMatch(int a, char[] b) { return true; }
		public static bool Match(int a, char[,] b) { return false; }
		public static bool NotMatch(int a, char[,] b) { return true; }
		public static bool Match(int[] a, char[] b) { return false; }
		public static bool NotMatch(int[] a, char[] b) { return true; }
		public static bool Match(int[] a, char[,] b) { return false; }
		public static bool NotMatch(int[] a, char[,] b) { return true; }
		public static bool Match(int[,] a, char b) { return false; }
		public static bool NotMatch(int[,] a, char b) { return true; }
		public static bool Match(int[,] a, char[] b) { return false; }
		public static bool NotMatch(int[,] a, char[] b) { return true; }
		public static bool Match(int[,] a, char[,] b) { return false; }
		public static bool NotMatch(int[,] a, char[,] b) { return true; }

		/// <summary>
		/// Double against char follows the same rule: no implicit char-to-double conversion reaches
		/// EQ, and the result is a constant.
		/// </summary>
		public static bool Match(double a, char b) { return false; }
		public static bool NotMatch(double a, char b) { return true; }
		public static bool Match(double[] a, char b) { return false; }
		public static bool NotMatch(double[] a, char b) { return true; }
		public static bool Match(double a, char[] b) { return false; }
		public static bool NotMatch(double a, char[] b) { return true; }
		public static bool Match(double a, char[,] b) { return false; }
		public static bool NotMatch(double a, char[,] b) { return true; }
		public static bool Match(double[] a, char[] b) { return false; }
		public static bool NotMatch(double[] a, char[] b) { return true; }
		public static bool Match(double[] a, char[,] b) { return false; }
		public static bool NotMatch(double[] a, char[,] b) { return true; }
		public static bool Match(double[,] a, char b) { return false; }
		public static bool NotMatch(double[,] a, char b) { return true; }
		public static bool Match(double[,] a, char[] b) { return false; }
		public static bool NotMatch(double[,] a, char[] b) { return true; }
		public static bool Match(double[,] a, char[,] b) { return false; }
		public static bool NotMatch(double[,] a, char[,] b) { return true; }

		/// <summary>
		/// Char against bool, in each rank pairing, gives false for Match and true for NotMatch.
		/// </summary>
		public static bool Match(char a, bool b) { return false; }
		public static bool NotMatch(char a, bool b) { return true; }
		public static bool Match(char[] a, bool b) { return false; }
		public static bool NotMatch(char[] a, bool b) { return true; }
		public static bool Match(char a, bool[] b) { return false; }
		public static bool NotMatch(char a, bool[] b) { return true; }
		public static bool Match(char a, bool[,] b) { return false; }
		public static bool NotMatch(char a, bool[,] b) { return true; }
		public static bool Match(char[] a, bool[] b) { return false; }
		public static bool NotMatch(char[] a, bool[] b) { return true; }
		public static bool Match(char[] a, bool[,] b) { return false; }
		public static bool NotMatch(char[] a, bool[,] b) { return true; }
		public static bool Match(char[,] a, bool b) { return false; }
		public static bool NotMatch(char[,] a, bool b) { return true; }
		public static bool Match(char[,] a, bool[] b) { return false; }
		public static bool NotMatch(char[,] a, bool[] b) { return true; }
		public static bool Match(char[,] a, bool[,] b) { return false; }
		public static bool NotMatch(char[,] a, bool[,] b) { return true; }

		/// <summary>
		/// Mirror of the int-first char overloads, so argument order does not change the constant
		/// result.
		/// </summary>
		public static bool Match(char a, int b) { return false; }
		public static bool NotMatch(char a, int b) { return true; }
		public static bool Match(char[] a, int b) { return false; }
		public static bool NotMatch(char[] a, int b) { return true; }
		public static bool Match(char a, int[] b) { return false; }
		public static bool NotMatch(char a, int[] b) { return true; }
		public static bool Match(char a, int[,] b) { return false; }
		public static bool NotMatch(char a, int[,] b) { return true; }
		public static bool Match(char[] a, int[] b) { return false; }
		public static bool NotMatch(char[] a, int[] b) { return true; }
		public static bool Match(char[] a, int[,] b) { return false; }
		public static bool NotMatch(char[] a, int[,] b) { return true; }
		public static bool Match(char[,] a, int b) { return false; }
		public static bool NotMatch(char[,] a, int b) { return true; }
		public static bool Match(char[,] a, int[] b) { return false; }
		public static bool NotMatch(char[,] a, int[] b) { return true; }
		public static bool Match(char[,] a, int[,] b) { return false; }
		public static bool NotMatch(char[,] a, int[,] b) { return true; }

		/// <summary>
		/// Char against double is mirrored from the double-first overloads and never reads either
		/// value.
		/// </summary>
		public static bool Match(char a, double b) { return false; }
		public static bool NotMatch(char a, double b) { return true; }
		public static bool Match(char[] a, double b) { return false; }
		public static bool NotMatch(char[] a, double b) { return true; }
		public static bool Match(char a, double[] b) { return false; }
		public static bool NotMatch(char a, double[] b) { return true; }
		public static bool Match(char a, double[,] b) { return false; }
		public static bool NotMatch(char a, double[,] b) { return true; }
		public static bool Match(char[] a, double[] b) { return false; }
		public static bool NotMatch(char[] a, double[] b) { return true; }
		public static bool Match(char[] a, double[,] b) { return false; }
		public static bool NotMatch(char[] a, double[,] b) { return true; }
		public static bool Match(char[,] a, double b) { return false; }
		public static bool NotMatch(char[,] a, double b) { return true; }
		public static bool Match(char[,] a, double[] b) { return false; }
		public static bool NotMatch(char[,] a, double[] b) { return true; }
		public static bool Match(char[,] a, double[,] b) { return false; }
		public static bool NotMatch(char[,] a, double[,] b) { return true; }
		#endregion

		#region Rotate, Reverse etc.

		/// <summary>
		/// Reverses the order of the columns in a matrix. Implements the J primitive <i>|.</i> (<i>reverse</i>).
		/// </summary>
		/// <param name="data">Right argument.</param>
		/// <returns>Array.</returns>
		#region int
		public static int Reverse(int data)
		{
			// A scalar has no axis to reverse, so it comes back as is.
			return data;
		}
		/// <summary>
		/// Builds a new array rather than reversing in place, so the caller's data is unchanged.
		/// ret[i] takes data[n-1-i], so {1,2,3} gives {3,2,1}, and an empty input gives an empty
		/// result.
		/// </summary>
		public static int[] Reverse(int[] data)
		{
		    int n = data.Length;
			int[] ret = new int[n];
			for (int i = 0; i < ret.Length; i++)
				ret[i] = data[n - 1 - i];
			return ret;
		}
		/// <summary>
		/// Mirrors each row left to right: column j reads from cols-1-j while the row index stays
		/// the same, so {{1,2,3},{4,5,6}} becomes {{3,2,1},{6,5,4}}. The shape is kept.
		/// </summary>
		public static int[,] Reverse(int[,] data)
		{
			GetMatBounds(data, out int rows, out int cols);
			int[,] ret = new int[rows, cols];
			for (int i = 0; i < rows; i++)
			{
				for (int j = 0; j < cols; j++)
					ret[i, j] = data[i, cols-1-j];
			}
			return ret;
		}
		public static int ReverseFirst(int data)
		{
			return data;
		}
		/// <summary>
		/// A vector's first axis is its only axis, so reversing along it is the same as Reverse.
		/// </summary>
		public static int[] ReverseFirst(int[] data)
		{
			return Reverse(data);
		}
		/// <summary>
		/// Flips the order of rows and keeps each row intact: row i reads from rows-1-i, so
		/// {{1,2},{3,4},{5,6}} becomes {{5,6},{3,4},{1,2}}.
		/// </summary>
		public static int[,] ReverseFirst(int[,] data)
		{
			GetMatBounds(data, out int rows, out int cols);
			int[,] ret = new int[rows, cols];
			for (int i = 0; i < rows; i++)
			{
				for (int j = 0; j < cols; j++)
					ret[i, j] = data[rows - 1 - i, j];
			}
			return ret;
		}
		#endregion

		#region double
		public static double Reverse(double data)
		{
			return data;
		}
		/// <summary>
		/// Same mirrored copy as the int vector; the input array is left untouched.
		/// </summary>
		public static double[] Reverse(double[] data)
		{
			int n = data.Length;
			double[] ret = new double[n];
			for (int i = 0; i < ret.Length; i++)
				ret[i] = data[n - 1 - i];
			return ret;
		}
		/// <summary>
		/// Reverses the columns within each row of a double matrix; row order is unchanged.
		/// </summary>
		public static double[,] Reverse(double[,] data)
		{
			GetMatBounds(data, out int rows, out int cols);
			double[,] ret = new double[rows, cols];
			for (int i = 0; i < rows; i++)
			{
				for (int j = 0; j < cols; j++)
					ret[i, j] = data[i, cols-1-j];
			}
			return ret;
		}
		public static double ReverseFirst(double data)
		{
			return data;
		}
		public static double[] ReverseFirst(double[] data)
		{
			return Reverse(data);
		}
		/// <summary>
		/// Reverses the row order of a double matrix; values within a row keep their order.
		/// </summary>
		public static double[,] ReverseFirst(double[,] data)
		{
			GetMatBounds(data, out int rows, out int cols);
			double[,] ret = new double[rows, cols];
			for (int i = 0; i < rows; i++)
			{
				for (int j = 0; j < cols; j++)
					ret[i, j] = data[rows - 1 - i, j];
			}
			return ret;
		}
		#endregion

		#region char
		public static char Reverse(char data)
		{
			return data;
		}
		/// <summary>
		/// Reverses a copy of the char sequence, so {'a','b','c'} gives a new array {'c','b','a'}.
		/// </summary>
		public static char[] Reverse(char[] data)
		{
			int n = data.Length;
			char[] ret = new char[n];
			for (int i = 0; i < ret.Length; i++)
				ret[i] = data[n - 1 - i];
			return ret;
		}
		/// <summary>
		/// Each row of characters is mirrored independently; rows stay in place.
		/// </summary>
		public static char[,] Reverse(char[,] data)
		{
			GetMatBounds(data, out int rows, out int cols);
			char[,] ret = new char[rows, cols];
			for (int i = 0; i < rows; i++)
			{
				for (int j = 0; j < cols; j++)
					ret[i, j] = data[i, cols-1-j];
			}
			return ret;
		}
		public static char ReverseFirst(char data)
		{
			return data;
		}
		public static char[] ReverseFirst(char[] data)
		{
			return Reverse(data);
		}
		/// <summary>
		/// Reverses which row of characters comes first, leaving each row's characters in order.
		/// </summary>
		public static char[,] ReverseFirst(char[,] data)
		{
			GetMatBounds(data, out int rows, out int cols);
			char[,] ret = new char[rows, cols];
			for (int i = 0; i < rows; i++)
			{
				for (int j = 0; j < cols; j++)
					ret[i, j] = data[rows - 1 - i, j];
			}
			return ret;
		}
		#endregion

		#region boolean
		public static bool Reverse(bool data)
		{
			return data;
		}
		/// <summary>
		/// Copies booleans in reverse order into a new array of the same length.
		/// </summary>
		public static bool[] Reverse(bool[] data)
		{
			int n = data.Length;
			bool[] ret = new bool[n];
			for (int i = 0; i < ret.Length; i++)
				ret[i] = data[n - 1 - i];
			return ret;
		}
		/// <summary>
		/// Mirrors each boolean row left to right.
		/// </summary>
		public static bool[,] Reverse(bool[,] data)
		{
			GetMatBounds(data, out int rows, out int cols);
			bool[,] ret = new bool[rows, cols];
			for (int i = 0; i < rows; i++)
			{
				for (int j = 0; j < cols; j++)
					ret[i, j] = data[i, cols-1-j];
			}
			return ret;
		}

		public static bool ReverseFirst(bool data)
		{
			return data;
		}
		public static bool[] ReverseFirst(bool[] data)
		{
			return Reverse(data);
		}
		/// <summary>
		/// Reverses the row order of a boolean matrix.
		/// </summary>
		public static bool[,] ReverseFirst(bool[,] data)
		{
			GetMatBounds(data, out int rows, out int cols);
			bool[,] ret = new bool[rows, cols];
			for (int i = 0; i < rows; i++)
			{
				for (int j = 0; j < cols; j++)
					ret[i, j] = data[rows - 1 - i, j];
			}
			return ret;
		}
		#endregion
		#region string

		/// <summary>
		/// Only the references are reordered and the strings themselves are not reversed, so
		/// {"ab","cd"} gives {"cd","ab"}.
		/// </summary>
		public static string[] Reverse(string[] data)
		{
			int n = data.Length;
			string[] ret = new string[n];
			for (int i = 0; i < ret.Length; i++)
				ret[i] = data[n - 1 - i];
			return ret;
		}
		
		/// <summary>
		/// Mirrors columns of a string matrix; the text inside each cell is unchanged.
		/// </summary>
		public static string[,] Reverse(string[,] data)
		{
			GetMatBounds(data, out int rows, out int cols);
			string[,] ret = new string[rows, cols];
			for (int i = 0; i < rows; i++)
			{
				for (int j = 0; j < cols; j++)
					ret[i, j] = data[i, cols-1-j];
			}
			return ret;
		}
		/// <summary>
		/// A single string counts as a scalar here, so its characters keep their order.
		/// </summary>
		public static string ReverseFirst(string data)
		{
			return data;
		}
		public static string[] ReverseFirst(string[] data)
		{
			return Reverse(data);
		}
		/// <summary>
		/// Reverses row order, moving string references only.
		/// </summary>
		public static string[,] ReverseFirst(string[,] data)
		{
			GetMatBounds(data, out int rows, out int cols);
			string[,] ret = new string[rows, cols];
			for (int i = 0; i < rows; i++)
			{
				for (int j = 0; j < cols; j++)
					ret[i, j] = data[rows - 1 - i, j];
			}
			return ret;
		}
		#endregion
		#endregion

		#region Rotate
		#region Integer
		/// <summary>
		/// Rotating a scalar by any count yields the scalar itself.
		/// </summary>
		public static int Rotate(int count, int data)
		{
			return data;
		}

		/// <summary>
		/// Output position i reads data[j], with j starting at the Remainder offset and advancing
		/// by one, wrapping at n. If that offset is 2 for n = 5, ret is data[2], data[3], data[4],
		/// data[0], data[1]. The original array is not modified.
		/// </summary>
		public static int[] Rotate(int count, int[] data)
		{
			int n = data.Length;
		    int[] ret = new int[n];
            // Remainder is skipped for an empty vector, so n of zero leaves j at 0 and the loop
            // returns an empty array. The wrap below adds or subtracts n only once, so this start
            // must lie less than one length outside 0..n-1.
            int j = n > 0 ? Remainder(data.Length, count) : 0;
			for (int i = 0; i < ret.Length; i++)
			{
                // On the first pass this can pull a negative start back into range. On later
                // passes j can only have stepped up to n, and it wraps to 0.
                if (j >= n) j -= n;
                else if (j < 0) j += n;
                ret[i] = data[j];
			    j++;
			}
			return ret;
		}

		/// <summary>
		/// Rotates whole columns: every row gets the same shift, with column i of ret copying
		/// column j of data. With 3 columns and an offset of 1, the columns come out in the order
		/// 1, 2, 0.
		/// </summary>
		public static int[,] Rotate(int count, int[,] data)
		{
			GetMatBounds(data, out int rows, out int cols);

			int[,] ret = new int[rows, cols];
			// Guarding on cols avoids calling Remainder with a zero length. A matrix with no
			// columns skips the loop and returns an empty matrix of the same shape.
			int j = cols > 0 ? Remainder(cols , count) : 0;
			for (int i = 0; i < cols; i++)
			{
				if (j >= cols) j -= cols;
				else if (j < 0) j += cols;
				for (int k = 0; k < rows; k++)
					ret[k, i] = data[k, j];
			    j++;
            }
			return ret;
		}

		/// <summary>
		/// Rotates the columns of a specified array. Implements the J method <i>|.</i> (<i>rotate</i>).
		/// rotate specified counts of each row in data, where each count is defined in count.
		/// </summary>
		/// <param name="count">Left argument.</param>
		/// <param name="data">Right argument.</param>
		/// <returns>Matrix.</returns>
		public static int[,] Rotate(int[] count, int[,] data)
		{
			// count needs one entry per row, and a mismatch throws before any output is allocated.
			GetMatBounds(data, out int rows, out int cols);
			if (count.Length != rows)
				throw new Exception("count.Length must be the same as the number of rows in data.");
			int[,] ret = new int[rows, cols];

			for (int r = 0; r < rows; r++)
			{
				// Each row starts from its own count, so rows can be shifted by different amounts.
				// Offsets 0 and 1 on {{1,2,3},{4,5,6}} leave the first row as it is and turn the
				// second into {5,6,4}.
				int j = cols > 0 ? Remainder(cols, count[r]) : 0;
				for (int i = 0; i < cols; i++)
				{
                    // The same single-step wrap as the vector case, applied inside each row and
                    // reset for every row by the new start index.
                    if (j >= cols) j -= cols;
                    else if (j < 0) j += cols;
                    ret[r,i] = data[r,j];
				    j++;
				}
			}
			return ret;
		}

		/// <summary>
		/// Rotates the rows of an array. Implements the J primitive <i>|.</i> (<i>rotate</i>).
		/// </summary>
		/// <param name="count">Left argument.</param>
		/// <param name="data">Right argument.</param>
		/// <returns>Array.</returns>
		public static int RotateFirst(int count, int data)
		{
			// A scalar is its own rotation along any axis, so this defers to Rotate.
			return Rotate(count, data);
		}


		/// <summary>
		/// A vector's first axis is its only axis, so this is plain Rotate.
		/// </summary>
		public static int[] RotateFirst(int count, int[] data)
		{
			return Rotate(count, data);
		}

		/// <summary>
		/// Rotates whole rows rather than columns: row i of ret copies row j of data, wrapping at
		/// rows. With rows a, b, c and an offset of 2, the result rows are c, a, b.
		/// </summary>
		public static int[,] RotateFirst(int count, int[,] data)
		{
			GetMatBounds(data, out int rows, out int cols);

			int[,] ret = new int[rows, cols];
			// As in the column version, a matrix with no rows never calls Remainder and returns an
			// empty result.
			int j = rows > 0 ? Remainder(rows, count) : 0;
			for (int i = 0; i < rows; i++)
			{
				if (j >= rows) j -= rows;
				else if (j < 0) j += rows;
				for (int k = 0; k < cols; k++)
					ret[i, k] = data[j, k];
                j++;
            }
			return ret;
		}
		/// <summary>
		/// Rotates the rows of a specified array. Implements the J method <i>|.</i> (<i>rotate</i>).
		/// rotate specified counts of each column in data, where each count is defined in count.
		/// </summary>
		/// <param name="count">Left argument.</param>
		/// <param name="data">Right argument.</param>
		/// <returns>Matrix.</returns>
		public static int[,] RotateFirst(int[] count, int[,] data)
		{
			// Here count is checked against cols, one vertical shift per column, and a different
			// length throws before allocation.
			GetMatBounds(data, out int rows, out int cols);
			if (count.Length != cols)
				throw new Exception("count.Length must be the same as the number of rows in data.");
			int[,] ret = new int[rows, cols];

			for (int c = 0; c < cols; c++)
			{
				// Each column starts at its own offset and walks down the rows, wrapping at rows,
				// so column c of ret is column c of data rotated vertically by its own amount.
				int j = rows > 0 ? Remainder(rows, count[c]) : 0;
				for (int i = 0; i < rows; i++)
				{
				    if (j >= rows) j -= rows;
				    else if (j < 0) j += rows;
				    ret[i, c] = data[j, c];
				    j++;
				}
			}
			return ret;
		}
		#endregion

		#region Double
		/// <summary>
		/// Double scalars, like int scalars, are unchanged by rotation.
		/// </summary>
		public static double Rotate(int count, double data)
		{
			return data;
		}

		/// <summary>
		/// Same offset-and-wrap copy as the int vector rotate, for double values; an empty array
		/// returns empty.
		/// </summary>
		public static double[] Rotate(int count, double[] data)
		{
			int n = data.Length;
			double[] ret = new double[n];
			int j = n > 0 ? Remainder(data.Length, count) : 0;
			for (int i = 0; i < ret.Length; i++)
			{
                if (j >= n) j -= n;
                else if (j < 0) j += n;
                ret[i] = data[j];
				j++;
            }
			return ret;
		}

		public static double[,] Rotate(int count, double[,] data)
		{
			GetMatBounds(data, out int rows, out int cols);

			double[,] ret = new double[rows, cols];
			// One offset is shared by all rows, so whole double columns move together.
			int j = cols > 0 ? Remainder(cols , count) : 0;
			for (int i = 0; i < cols; i++)
			{
				if (j >= cols) j -= cols;
				else if (j < 0) j += cols;
				for (int k = 0; k < rows; k++)
					ret[k, i] = data[k, j];
                j++;
            }
			return ret;
		}

		/// <summary>
		/// Rotates the columns of a specified array. Implements the J method <i>|.</i> (<i>rotate</i>).
		/// rotate specified counts of each row in data, where each count is defined in count.
		/// </summary>
		/// <param name="count">Left argument.</param>
		/// <param name="data">Right argument.</param>
		/// <returns>Matrix.</returns>
		public static double[,] Rotate(int[] count, double[,] data)
		{
			// The per-row double rotate needs exactly one count per row and throws otherwise.
			GetMatBounds(data, out int rows, out int cols);
			if (count.Length != rows)
				throw new Exception("count.Length must be the same as the number of rows in data.");
			double[,] ret = new double[rows, cols];

			for (int r = 0; r < rows; r++)
			{
				// Each row of the double matrix gets its own start index, as in the int version.
				int j = cols > 0 ? Remainder(cols, count[r]) : 0;
				for (int i = 0; i < cols; i++)
				{
                    if (j >= cols) j -= cols;
                    else if (j < 0) j += cols;
                    ret[r,i] = data[r,j];
				    j++;
				}
			}
			return ret;
		}

		/// <summary>
		/// Rotates the rows of an array. Implements the J primitive <i>|.</i> (<i>rotate</i>).
		/// </summary>
		/// <param name="count">Left argument.</param>
		/// <param name="data">Right argument.</param>
		/// <returns>Array.</returns>
		public static double RotateFirst(int count, double data)
		{
			// A scalar defers to Rotate, which returns it unchanged.
			return Rotate(count, data);
		}

		/// <summary>
		/// For a double vector, rotating along the first axis is the same as Rotate.
		/// </summary>
		public static double[] RotateFirst(int count, double[] data)
		{
			return Rotate(count, data);
		}

		#endregion

		#endregion
	}
}

/*
 * Boolean reductions, shape and rank queries, row-major flattening, lamination and cyclic
 * reshaping for scalars, vectors and rectangular matrices of several element types. The reductions
 * fold from the last element toward the first through the class's And and Or helpers, starting
 * from each operator's identity (true for And, false for Or) when an axis has no elements. Matrix
 * code reads its two extents through GetMatBounds. Reshape cycles through its source values and,
 * when the source is empty but the target is not, uses Take to get a single element to repeat.
 * Each method is static and stateless, so calls can come in any order.
 */
namespace Garvirel {
	public sealed partial class SharpArrays {
		/// <summary>
		/// Reduces along the first axis: one result per column, each the And of that column's
		/// values from the bottom row up to row 0. For example, a 3x2 matrix gives a 2-element
		/// result.
		/// </summary>
		public static bool[] AndReduceFirst(bool[,] data) {
			int end1, end2;
			GetMatBounds(data, out end1, out end2);

			bool[] result = new bool[end2];
			for (int i = 0; i < result.Length; i++) {
				// With zero rows every column is empty, so each result is true, the identity of
				// And. With one row the value is copied without calling And.
				switch (end1) {
					case 0:
						result[i] = true;
						break;
					case 1:
						result[i] = data[0, i];
						break;
					default:
						result[i] = data[end1 - 1, i];
						// Starts from the last row and folds upward, so And always gets the
						// lower-index element first and the running result second.
						for (int j = end1 - 2; j >= 0; j--) result[i] = And(data[j, i], result[i]);
						break;
				}
			}
			return result;
		}

		/// <summary>
		/// A scalar reduces to itself, because Or over one value is that value.
		/// </summary>
		public static bool OrReduce(bool data) {
			return data;
		}

		/// <summary>
		/// Right-to-left Or fold of a vector. An empty vector gives false, the identity of Or.
		/// </summary>
		public static bool OrReduce(bool[] data) {
			switch (data.Length) {
				case 0:
					return false;
				case 1:
					return data[0];
				default:
					bool result = data[data.Length - 1];
					// Trace for [false, true, false]: result starts false, i=1 gives Or(true,
					// false) = true, and i=0 gives Or(false, true) = true.
					for (int i = data.Length - 2; i >= 0; i--) result = Or(data[i], result);
					return result;
			}
		}

		/// <summary>
		/// A vector has only axis 1. Any other axis throws before the reduction runs.
		/// </summary>
		public static bool OrReduce(bool[] data, int axis) {
			if (axis != 1) throw new System.Exception("axis != " + 1.ToString(System.Globalization.CultureInfo.CurrentCulture));
			return OrReduce(data);
		}

		/// <summary>
		/// Reduces along the last axis: one result per row, each the Or of that row's columns from
		/// the right. A 3x2 matrix therefore gives a 3-element result.
		/// </summary>
		public static bool[] OrReduce(bool[,] data) {
			int end1, end2;
			GetMatBounds(data, out end1, out end2);

			bool[] result = new bool[end1];
			for (int i = 0; i < result.Length; i++) {
				switch (end2) {
					// Rows with zero columns reduce to false.
					case 0:
						result[i] = false;
						break;
					case 1:
						result[i] = data[i, 0];
						break;
					default:
						result[i] = data[i, end2 - 1];
						// Same right-to-left fold as the vector case, applied across one row.
						for (int j = end2 - 2; j >= 0; j--) result[i] = Or(data[i, j], result[i]);
						break;
				}
			}
			return result;
		}

		/// <summary>
		/// Axis 1 reduces down the columns through OrReduceFirst. Axis 2 reduces across the rows
		/// through OrReduce. Any other value throws.
		/// </summary>
		public static bool[] OrReduce(bool[,] data, int axis) {
			switch (axis) {
				case 1: return OrReduceFirst(data);
				case 2: return OrReduce(data);
				default: throw new System.Exception("axis does not equal 1 or 2");
			}
		}

		/// <summary>
		/// A scalar has no first axis to tell apart from the last one, so this defers to OrReduce.
		/// </summary>
		public static bool OrReduceFirst(bool data) {
			return OrReduce(data);
		}

		/// <summary>
		/// A vector's first axis is also its only axis, so this result is the same as OrReduce on
		/// the vector.
		/// </summary>
		public static bool OrReduceFirst(bool[] data) {
			return OrReduce(data);
		}

		/// <summary>
		/// Or counterpart of AndReduceFirst: one result per column, false for a matrix with zero
		/// rows.
		/// </summary>
		public static bool[] OrReduceFirst(bool[,] data) {
			int end1, end2;
			GetMatBounds(data, out end1, out end2);

			bool[] result = new bool[end2];
			for (int i = 0; i < result.Length; i++) {
				switch (end1) {
					case 0:
						result[i] = false;
						break;
					case 1:
						result[i] = data[0, i];
						break;
					default:
						result[i] = data[end1 - 1, i];
						// Folds from the bottom row up to row 0, calling Or with the upper element
						// first.
						for (int j = end1 - 2; j >= 0; j--) result[i] = Or(data[j, i], result[i]);
						break;
				}
			}
			return result;
		}

		/// <summary>
		/// A vector's shape is its single length.
		/// </summary>
		public static int Shape(int[] data) {
			return data.Length;
		}

		/// <summary>
		/// Returns a new two-element array, rows then columns, as reported by GetMatBounds. For
		/// example, a 2x3 matrix gives [2, 3].
		/// </summary>
		public static int[] Shape(int[,] data) {
			int end1, end2;
			GetMatBounds(data, out end1, out end2);
			int[] shape = new int[2];
			shape[0] = end1;
			shape[1] = end2;
			return shape;
		}

		/// <summary>
		/// For a jagged array only the outer count is reported. The inner arrays may differ in
		/// length and are not examined.
		/// </summary>
		public static int Shape(int[][] data) {
			return data.Length;
		}

		public static int Shape(double[] data) {
			return data.Length;
		}

		public static int[] Shape(double[,] data) {
			int end1, end2;
			GetMatBounds(data, out end1, out end2);
			int[] shape = new int[2];
			shape[0] = end1;
			shape[1] = end2;
			return shape;
		}

		public static int Shape(double[][] data) {
			return data.Length;
		}

		public static int Shape(char[] data) {
			return data.Length;
		}

		public static int[] Shape(char[,] data) {
			int end1, end2;
			GetMatBounds(data, out end1, out end2);
			int[] shape = new int[2];
			shape[0] = end1;
			shape[1] = end2;
			return shape;
		}

		public static int Shape(char[][] data) {
			return data.Length;
		}

		public static int Shape(string[] data) {
			return data.Length;
		}

		public static int[] Shape(string[,] data) {
			int end1, end2;
			GetMatBounds(data, out end1, out end2);
			int[] shape = new int[2];
			shape[0] = end1;
			shape[1] = end2;
			return shape;
		}

		public static int Shape(string[][] data) {
			return data.Length;
		}

		public static int Shape(bool[] data) {
			return data.Length;
		}

		public static int[] Shape(bool[,] data) {
			int end1, end2;
			GetMatBounds(data, out end1, out end2);
			int[] shape = new int[2];
			shape[0] = end1;
			shape[1] = end2;
			return shape;
		}

		public static int Shape(bool[][] data) {
			return data.Length;
		}

		public static int Shape(object[] data) {
			return data.Length;
		}

		public static int[] Shape(object[,] data) {
			int end1, end2;
			GetMatBounds(data, out end1, out end2);
			int[] shape = new int[2];
			shape[0] = end1;
			shape[1] = end2;
			return shape;
		}

		public static int Shape(object[][] data) {
			return data.Length;
		}

		public static int Shape(System.Enum[] data) {
			return data.Length;
		}

		public static int[] Shape(System.Enum[,] data) {
			int end1, end2;
			GetMatBounds(data, out end1, out end2);
			int[] shape = new int[2];
			shape[0] = end1;
			shape[1] = end2;
			return shape;
		}

		public static int Shape(System.Enum[][] data) {
			return data.Length;
		}

		/// <summary>
		/// Rank is fixed by the overload the compiler picks: 0 for a scalar, 1 for a vector, 2 for
		/// a matrix. The value itself is never read.
		/// </summary>
		public static int Rank(int data) {
			return 0;
		}

		public static int Rank(int[] data) {
			return 1;
		}

		public static int Rank(int[,] data) {
			return 2;
		}

		public static int Rank(double data) {
			return 0;
		}

		public static int Rank(double[] data) {
			return 1;
		}

		public static int Rank(double[,] data) {
			return 2;
		}

		public static int Rank(char data) {
			return 0;
		}

		public static int Rank(char[] data) {
			return 1;
		}

		public static int Rank(char[,] data) {
			return 2;
		}

		/// <summary>
		/// A single string counts as rank 1 here, in the same way as a vector of characters.
		/// </summary>
		public static int Rank(string data) {
			return 1;
		}

		public static int Rank(string[] data) {
			return 1;
		}

		public static int Rank(string[,] data) {
			return 2;
		}

		/// <summary>
		/// Wraps a scalar in a new one-element vector.
		/// </summary>
		public static int[] Ravel(int data) {
			int[] ret = new int[1];
			ret[0] = data;
			return ret;
		}

		/// <summary>
		/// Array.Clone makes a new array, so the caller can change the result without touching the
		/// input vector. The elements themselves are copied shallowly.
		/// </summary>
		public static int[] Ravel(int[] data) {
			return (int[])data.Clone();
		}

		/// <summary>
		/// Flattens in row-major order. For example, [[1,2,3],[4,5,6]] becomes [1,2,3,4,5,6]. The
		/// result length is data.Length, the total element count.
		/// </summary>
		public static int[] Ravel(int[,] data) {
			int[] ret = new int[data.Length];
			int current = 0;
			int temp;
			int[,] oldData = data;
			// Looping from GetLowerBound to the inclusive GetUpperBound makes the walk also work
			// for matrices whose bounds do not start at zero.
			int len1 = oldData.GetUpperBound(0); int len2 = oldData.GetUpperBound(1);
			for (int i = oldData.GetLowerBound(0); i <= len1; i++)
				for (int j = oldData.GetLowerBound(1); j <= len2; j++) {
					temp = oldData[i, j];
					ret[current] = temp;
					current++;
				}
			return ret;
		}

		public static double[] Ravel(double data) {
			double[] ret = new double[1];
			ret[0] = data;
			return ret;
		}

		/// <summary>
		/// Same shallow copy as the int vector case.
		/// </summary>
		public static double[] Ravel(double[] data) {
			return (double[])data.Clone();
		}

		/// <summary>
		/// Row-major flattening of a double matrix, using the same bound-driven walk as the int
		/// version.
		/// </summary>
		public static double[] Ravel(double[,] data) {
			double[] ret = new double[data.Length];
			int current = 0;
			double temp;
			double[,] oldData = data;
			int len1 = oldData.GetUpperBound(0); int len2 = oldData.GetUpperBound(1);
			for (int i = oldData.GetLowerBound(0); i <= len1; i++)
				for (int j = oldData.GetLowerBound(1); j <= len2; j++) {
					temp = oldData[i, j];
					ret[current] = temp;
					current++;
				}
			return ret;
		}

		public static char[] Ravel(char data) {
			char[] ret = new char[1];
			ret[0] = data;
			return ret;
		}

		/// <summary>
		/// Returns a new copy of the character vector.
		/// </summary>
		public static char[] Ravel(char[] data) {
			return (char[])data.Clone();
		}

		/// <summary>
		/// Row-major flattening of a char matrix.
		/// </summary>
		public static char[] Ravel(char[,] data) {
			char[] ret = new char[data.Length];
			int current = 0;
			char temp;
			char[,] oldData = data;
			int len1 = oldData.GetUpperBound(0); int len2 = oldData.GetUpperBound(1);
			for (int i = oldData.GetLowerBound(0); i <= len1; i++)
				for (int j = oldData.GetLowerBound(1); j <= len2; j++) {
					temp = oldData[i, j];
					ret[current] = temp;
					current++;
				}
			return ret;
		}

		/// <summary>
		/// The new array holds the same string references as the input.
		/// </summary>
		public static string[] Ravel(string[] data) {
			return (string[])data.Clone();
		}

		/// <summary>
		/// Row-major flattening of a string matrix. Only the references are copied into the result.
		/// </summary>
		public static string[] Ravel(string[,] data) {
			string[] ret = new string[data.Length];
			int current = 0;
			string temp;
			string[,] oldData = data;
			int len1 = oldData.GetUpperBound(0); int len2 = oldData.GetUpperBound(1);
			for (int i = oldData.GetLowerBound(0); i <= len1; i++)
				for (int j = oldData.GetLowerBound(1); j <= len2; j++) {
					temp = oldData[i, j];
					ret[current] = temp;
					current++;
				}
			return ret;
		}

		public static bool[] Ravel(bool data) {
			bool[] ret = new bool[1];
			ret[0] = data;
			return ret;
		}

		/// <summary>
		/// Returns a new copy of the bool vector.
		/// </summary>
		public static bool[] Ravel(bool[] data) {
			return (bool[])data.Clone();
		}

		/// <summary>
		/// Row-major flattening of a bool matrix.
		/// </summary>
		public static bool[] Ravel(bool[,] data) {
			bool[] ret = new bool[data.Length];
			int current = 0;
			bool temp;
			bool[,] oldData = data;
			int len1 = oldData.GetUpperBound(0); int len2 = oldData.GetUpperBound(1);
			for (int i = oldData.GetLowerBound(0); i <= len1; i++)
				for (int j = oldData.GetLowerBound(1); j <= len2; j++) {
					temp = oldData[i, j];
					ret[current] = temp;
					current++;
				}
			return ret;
		}

		/// <summary>
		/// Laminating a scalar accepts only a fractional axis strictly between 0 and 1. The result
		/// is a one-element vector.
		/// </summary>
		public static int[] Laminate(double axis, int data) {
			if (axis <= 0d || axis >= 1d) throw new System.ArgumentOutOfRangeException("axis");
			int[] ret = new int[1];
			ret[0] = data;
			return ret;
		}

		/// <summary>
		/// The axis must lie strictly between 0 and 2 and must not be exactly 1. The fraction tells
		/// where the new length-1 axis goes.
		/// </summary>
		public static int[,] Laminate(double axis, int[] data) {
			if (axis <= 0d || axis >= 2d || axis == 1d) throw new System.ArgumentOutOfRangeException("axis");
			int[,] ret;
			int i;
			// An axis below 1 puts the new axis first, so [7,8,9] with axis 0.5 becomes a 1x3 row.
			// An axis above 1, such as 1.5, gives a 3x1 column.
			if (axis < 1d) {
				ret = new int[1, data.Length];
				for (i = 0; i < data.Length; i++) ret[0, i] = data[i];
			} else {
				ret = new int[data.Length, 1];
				for (i = 0; i < data.Length; i++) ret[i, 0] = data[i];
			}
			return ret;
		}

		/// <summary>
		/// Two scalars laminate into a two-element vector, a first and b second. Only an axis
		/// between 0 and 1 is accepted.
		/// </summary>
		public static int[] Laminate(double axis, int a, int b) {
			if (axis <= 0d || axis >= 1d) throw new System.ArgumentOutOfRangeException("axis");
			int[] ret = new int[2];
			ret[0] = a;
			ret[1] = b;
			return ret;
		}

		/// <summary>
		/// Stacks two vectors of equal length. An axis below 1 gives a 2xn matrix with a as row 0.
		/// An axis above 1 gives an nx2 matrix with a as column 0. Unequal lengths also throw
		/// ArgumentOutOfRangeException with the parameter name "axis".
		/// </summary>
		public static int[,] Laminate(double axis, int[] a, int[] b) {
			if (axis <= 0d || axis >= 2d || axis == 1d || a.Length != b.Length) throw new System.ArgumentOutOfRangeException("axis");
			int[,] ret;
			int i;
			if (axis < 1d) {
				ret = new int[2, a.Length];
				for (i = 0; i < a.Length; i++) ret[0, i] = a[i];
				for (i = 0; i < b.Length; i++) ret[1, i] = b[i];
			} else {
				ret = new int[a.Length, 2];
				for (i = 0; i < a.Length; i++) ret[i, 0] = a[i];
				for (i = 0; i < b.Length; i++) ret[i, 1] = b[i];
			}
			return ret;
		}

		/// <summary>
		/// The scalar a is repeated to match b's length. For example, a=0 and b=[1,2] give
		/// [[0,0],[1,2]] for axis 0.5 and [[0,1],[0,2]] for axis 1.5.
		/// </summary>
		public static int[,] Laminate(double axis, int a, int[] b) {
			if (axis <= 0d || axis >= 2d || axis == 1d) throw new System.ArgumentOutOfRangeException("axis");
			int[,] ret;
			int i = 0;
			if (axis < 1d) {
				ret = new int[2, b.Length];
				while (i < b.Length) {
					ret[0, i] = a;
					ret[1, i] = b[i];
					i++;
				}
			} else {
				ret = new int[b.Length, 2];
				while (i < b.Length) {
					ret[i, 0] = a;
					ret[i, 1] = b[i];
					i++;
				}
			}
			return ret;
		}

		/// <summary>
		/// Mirror of the previous overload: the vector fills row or column 0 and the repeated
		/// scalar fills row or column 1.
		/// </summary>
		public static int[,] Laminate(double axis, int[] a, int b) {
			if (axis <= 0d || axis >= 2d || axis == 1d) throw new System.ArgumentOutOfRangeException("axis");
			int[,] ret;
			int i = 0;
			if (axis < 1d) {
				ret = new int[2, a.Length];
				while (i < a.Length) {
					ret[0, i] = a[i];
					ret[1, i] = b;
					i++;
				}
			} else {
				ret = new int[a.Length, 2];
				while (i < a.Length) {
					ret[i, 0] = a[i];
					ret[i, 1] = b;
					i++;
				}
			}
			return ret;
		}

		/// <summary>
		/// Double versions of the lamination rules above. The axis ranges and the row-versus-column
		/// choice are the same.
		/// </summary>
		public static double[] Laminate(double axis, double data) {
			if (axis <= 0d || axis >= 1d) throw new System.ArgumentOutOfRangeException("axis");
			double[] ret = new double[1];
			ret[0] = data;
			return ret;
		}

		public static double[,] Laminate(double axis, double[] data) {
			if (axis <= 0d || axis >= 2d || axis == 1d) throw new System.ArgumentOutOfRangeException("axis");
			double[,] ret;
			int i;
			if (axis < 1d) {
				ret = new double[1, data.Length];
				for (i = 0; i < data.Length; i++) ret[0, i] = data[i];
			} else {
				ret = new double[data.Length, 1];
				for (i = 0; i < data.Length; i++) ret[i, 0] = data[i];
			}
			return ret;
		}

		public static double[] Laminate(double axis, double a, double b) {
			if (axis <= 0d || axis >= 1d) throw new System.ArgumentOutOfRangeException("axis");
			double[] ret = new double[2];
			ret[0] = a;
			ret[1] = b;
			return ret;
		}

		/// <summary>
		/// Equal lengths are required here too. A mismatch is reported as an out-of-range "axis".
		/// </summary>
		public static double[,] Laminate(double axis, double[] a, double[] b) {
			if (axis <= 0d || axis >= 2d || axis == 1d || a.Length != b.Length) throw new System.ArgumentOutOfRangeException("axis");
			double[,] ret;
			int i;
			if (axis < 1d) {
				ret = new double[2, a.Length];
				for (i = 0; i < a.Length; i++) ret[0, i] = a[i];
				for (i = 0; i < b.Length; i++) ret[1, i] = b[i];
			} else {
				ret = new double[a.Length, 2];
				for (i = 0; i < a.Length; i++) ret[i, 0] = a[i];
				for (i = 0; i < b.Length; i++) ret[i, 1] = b[i];
			}
			return ret;
		}

		/// <summary>
		/// The double scalar a is repeated beside each element of b.
		/// </summary>
		public static double[,] Laminate(double axis, double a, double[] b) {
			if (axis <= 0d || axis >= 2d || axis == 1d) throw new System.ArgumentOutOfRangeException("axis");
			double[,] ret;
			int i = 0;
			if (axis < 1d) {
				ret = new double[2, b.Length];
				while (i < b.Length) {
					ret[0, i] = a;
					ret[1, i] = b[i];
					i++;
				}
			} else {
				ret = new double[b.Length, 2];
				while (i < b.Length) {
					ret[i, 0] = a;
					ret[i, 1] = b[i];
					i++;
				}
			}
			return ret;
		}

		/// <summary>
		/// The double vector fills the first slot and the scalar b is repeated in the second.
		/// </summary>
		public static double[,] Laminate(double axis, double[] a, double b) {
			if (axis <= 0d || axis >= 2d || axis == 1d) throw new System.ArgumentOutOfRangeException("axis");
			double[,] ret;
			int i = 0;
			if (axis < 1d) {
				ret = new double[2, a.Length];
				while (i < a.Length) {
					ret[0, i] = a[i];
					ret[1, i] = b;
					i++;
				}
			} else {
				ret = new double[a.Length, 2];
				while (i < a.Length) {
					ret[i, 0] = a[i];
					ret[i, 1] = b;
					i++;
				}
			}
			return ret;
		}

		/// <summary>
		/// Bool versions of the lamination rules. The axis checks are the same as for int.
		/// </summary>
		public static bool[] Laminate(double axis, bool data) {
			if (axis <= 0d || axis >= 1d) throw new System.ArgumentOutOfRangeException("axis");
			bool[] ret = new bool[1];
			ret[0] = data;
			return ret;
		}

		public static bool[,] Laminate(double axis, bool[] data) {
			if (axis <= 0d || axis >= 2d || axis == 1d) throw new System.ArgumentOutOfRangeException("axis");
			bool[,] ret;
			int i;
			if (axis < 1d) {
				ret = new bool[1, data.Length];
				for (i = 0; i < data.Length; i++) ret[0, i] = data[i];
			} else {
				ret = new bool[data.Length, 1];
				for (i = 0; i < data.Length; i++) ret[i, 0] = data[i];
			}
			return ret;
		}

		public static bool[] Laminate(double axis, bool a, bool b) {
			if (axis <= 0d || axis >= 1d) throw new System.ArgumentOutOfRangeException("axis");
			bool[] ret = new bool[2];
			ret[0] = a;
			ret[1] = b;
			return ret;
		}

		/// <summary>
		/// Two bool vectors of equal length become a 2xn or nx2 matrix, depending on which side of
		/// 1 the axis lies.
		/// </summary>
		public static bool[,] Laminate(double axis, bool[] a, bool[] b) {
			if (axis <= 0d || axis >= 2d || axis == 1d || a.Length != b.Length) throw new System.ArgumentOutOfRangeException("axis");
			bool[,] ret;
			int i;
			if (axis < 1d) {
				ret = new bool[2, a.Length];
				for (i = 0; i < a.Length; i++) ret[0, i] = a[i];
				for (i = 0; i < b.Length; i++) ret[1, i] = b[i];
			} else {
				ret = new bool[a.Length, 2];
				for (i = 0; i < a.Length; i++) ret[i, 0] = a[i];
				for (i = 0; i < b.Length; i++) ret[i, 1] = b[i];
			}
			return ret;
		}

		/// <summary>
		/// The bool scalar a is repeated to b's length.
		/// </summary>
		public static bool[,] Laminate(double axis, bool a, bool[] b) {
			if (axis <= 0d || axis >= 2d || axis == 1d) throw new System.ArgumentOutOfRangeException("axis");
			bool[,] ret;
			int i = 0;
			if (axis < 1d) {
				ret = new bool[2, b.Length];
				while (i < b.Length) {
					ret[0, i] = a;
					ret[1, i] = b[i];
					i++;
				}
			} else {
				ret = new bool[b.Length, 2];
				while (i < b.Length) {
					ret[i, 0] = a;
					ret[i, 1] = b[i];
					i++;
				}
			}
			return ret;
		}

		/// <summary>
		/// The bool vector goes first and the scalar b is repeated after it.
		/// </summary>
		public static bool[,] Laminate(double axis, bool[] a, bool b) {
			if (axis <= 0d || axis >= 2d || axis == 1d) throw new System.ArgumentOutOfRangeException("axis");
			bool[,] ret;
			int i = 0;
			if (axis < 1d) {
				ret = new bool[2, a.Length];
				while (i < a.Length) {
					ret[0, i] = a[i];
					ret[1, i] = b;
					i++;
				}
			} else {
				ret = new bool[a.Length, 2];
				while (i < a.Length) {
					ret[i, 0] = a[i];
					ret[i, 1] = b;
					i++;
				}
			}
			return ret;
		}

		/// <summary>
		/// String versions of the lamination rules. The strings are placed by reference.
		/// </summary>
		public static string[] Laminate(double axis, string data) {
			if (axis <= 0d || axis >= 1d) throw new System.ArgumentOutOfRangeException("axis");
			string[] ret = new string[1];
			ret[0] = data;
			return ret;
		}

		public static string[,] Laminate(double axis, string[] data) {
			if (axis <= 0d || axis >= 2d || axis == 1d) throw new System.ArgumentOutOfRangeException("axis");
			string[,] ret;
			int i;
			if (axis < 1d) {
				ret = new string[1, data.Length];
				for (i = 0; i < data.Length; i++) ret[0, i] = data[i];
			} else {
				ret = new string[data.Length, 1];
				for (i = 0; i < data.Length; i++) ret[i, 0] = data[i];
			}
			return ret;
		}

		public static string[] Laminate(double axis, string a, string b) {
			if (axis <= 0d || axis >= 1d) throw new System.ArgumentOutOfRangeException("axis");
			string[] ret = new string[2];
			ret[0] = a;
			ret[1] = b;
			return ret;
		}

		/// <summary>
		/// Two string vectors of equal length stacked as rows (axis below 1) or as columns (axis
		/// above 1).
		/// </summary>
		public static string[,] Laminate(double axis, string[] a, string[] b) {
			if (axis <= 0d || axis >= 2d || axis == 1d || a.Length != b.Length) throw new System.ArgumentOutOfRangeException("axis");
			string[,] ret;
			int i;
			if (axis < 1d) {
				ret = new string[2, a.Length];
				for (i = 0; i < a.Length; i++) ret[0, i] = a[i];
				for (i = 0; i < b.Length; i++) ret[1, i] = b[i];
			} else {
				ret = new string[a.Length, 2];
				for (i = 0; i < a.Length; i++) ret[i, 0] = a[i];
				for (i = 0; i < b.Length; i++) ret[i, 1] = b[i];
			}
			return ret;
		}

		/// <summary>
		/// The string a is placed in every slot beside b's elements.
		/// </summary>
		public static string[,] Laminate(double axis, string a, string[] b) {
			if (axis <= 0d || axis >= 2d || axis == 1d) throw new System.ArgumentOutOfRangeException("axis");
			string[,] ret;
			int i = 0;
			if (axis < 1d) {
				ret = new string[2, b.Length];
				while (i < b.Length) {
					ret[0, i] = a;
					ret[1, i] = b[i];
					i++;
				}
			} else {
				ret = new string[b.Length, 2];
				while (i < b.Length) {
					ret[i, 0] = a;
					ret[i, 1] = b[i];
					i++;
				}
			}
			return ret;
		}

		/// <summary>
		/// The vector a goes first and the string b fills the second row or column.
		/// </summary>
		public static string[,] Laminate(double axis, string[] a, string b) {
			if (axis <= 0d || axis >= 2d || axis == 1d) throw new System.ArgumentOutOfRangeException("axis");
			string[,] ret;
			int i = 0;
			if (axis < 1d) {
				ret = new string[2, a.Length];
				while (i < a.Length) {
					ret[0, i] = a[i];
					ret[1, i] = b;
					i++;
				}
			} else {
				ret = new string[a.Length, 2];
				while (i < a.Length) {
					ret[i, 0] = a[i];
					ret[i, 1] = b;
					i++;
				}
			}
			return ret;
		}

		/// <summary>
		/// Fills a new vector of the requested length with one value. A length of 0 gives an empty
		/// vector.
		/// </summary>
		public static int[] Reshape(int length, int data) {
			int[] ret = new int[length];
			for (int i = 0; i < ret.Length; i++) ret[i] = data;
			return ret;
		}

		/// <summary>
		/// The length vector must hold exactly two extents, rows then columns, and every cell
		/// receives the scalar.
		/// </summary>
		public static int[,] Reshape(int[] length, int data) {
			if (length.Length != 2) throw new System.Exception("Length of the length vector must be 2");
			int end1 = length[0]; int end2 = length[1];
			int[,] ret = new int[end1, end2];
			for (int i = 0; i < end1; i++) {
				for (int j = 0; j < end2; j++) ret[i, j] = data;
			}
			return ret;
		}

		/// <summary>
		/// Cyclic reshape: reads the source from the start again once it runs out. For example,
		/// length 5 and [1,2] give [1,2,1,2,1], while length 1 and [1,2,3] give [1].
		/// </summary>
		public static int[] Reshape(int length, int[] data) {
			// When both the length and the source are empty, the input array itself is returned,
			// not a copy.
			if (length == 0 && data.Length == 0) return data;
			int dataEnd = data.Length;
			// An empty source with a nonzero target is replaced through Take so that there is
			// exactly one element to repeat. Without this, data[0] would be out of range.
			if (dataEnd == 0) {
				data = Take(1, data);
				dataEnd = 1;
			}
			int j = 0;
			int[] ret = new int[length];
			for (int i = 0; i < ret.Length; i++) {
				ret[i] = data[j];
				j++;
				// Wrapping j at dataEnd is what makes the source repeat. A source longer than the
				// target is simply cut short.
				if (j == dataEnd) j = 0;
			}
			return ret;
		}

		/// <summary>
		/// Fills a matrix in row-major order from a cycling vector. For example, [2,3] with
		/// [1,2,3,4] gives [[1,2,3],[4,1,2]].
		/// </summary>
		public static int[,] Reshape(int[] length, int[] data) {
			// Only an empty source with a 0x0 target takes this shortcut. The size of the length
			// vector is checked after any Take, so a wrong size still throws even when the source
			// was empty.
			if (length.Length == 2 && length[0] == 0 && length[1] == 0 && data.Length == 0) return new int[0, 0];
			int dataEnd = data.Length;
			if (dataEnd == 0) {
				data = Take(1, data);
				dataEnd = 1;
			}
			int j = 0;
			if (length.Length != 2) throw new System.Exception("Length of the length vector must be 2");
			int end1 = length[0]; int end2 = length[1];
			int[,] ret = new int[end1, end2];
			for (int i = 0; i < end1; i++) {
				for (int k = 0; k < end2; k++) {
					ret[i, k] = data[j];
					j++;
					if (j == dataEnd) j = 0;
				}
			}
			return ret;
		}

		/// <summary>
		/// Reads the source matrix in row-major order, with k as the column index and j as the row
		/// index. When the target is longer it wraps back to row 0, so [[1,2],[3,4]] with length 6
		/// gives [1,2,3,4,1,2].
		/// </summary>
		public static int[] Reshape(int length, int[,] data) {
			if (length == 0 && data.Length == 0) return new int[0];
			int end1, end2, j, k;
			int[] ret;
			int i;
			if (data.Length == 0) {
				// An empty matrix is replaced through Take with a 1x1 shape, so GetMatBounds then
				// reports one row and one column to cycle over.
				data = Take(new int[] { 1, 1 }, data);
			}
			GetMatBounds(data, out end1, out end2);
			j = 0; k = 0;
			ret = new int[length];
			for (i = 0; i < ret.Length; i++) {
				ret[i] = data[j, k];
				k++;
				// When a row is finished, the column index resets and the next row starts. After
				// the last row, reading goes back to the first.
				if (k == end2) {
					k = 0; j++;
					if (j == end1) j = 0;
				}
			}
			return ret;
		}

		/// <summary>
		/// Matrix-to-matrix reshape: the source is read row-major, cycling as above, and the target
		/// is also filled row-major. For example, a 2x2 source reshaped to [1,3] gives its first
		/// three values in a single row.
		/// </summary>
		public static int[,] Reshape(int[] length, int[,] data) {
			if (length.Length == 2 && length[0] == 0 && length[1] == 0 && data.Length == 0) return new int[0, 0];
			int end1, end2, j, k, end3, end4;
			int[,] ret;
			int m, n;
			if (data.Length == 0) {
				data = Take(new int[] { 1, 1 }, data);
			}
			GetMatBounds(data, out end1, out end2);
			j = 0; k = 0;
			if (length.Length != 2) throw new System.Exception("Length of the length vector must be 2");
			end3 = length[0]; end4 = length[1];
			ret = new int[end3, end4];
			for (m = 0; m < end3; m++) {
				for (n = 0; n < end4; n++) {
					ret[m, n] = data[j, k];
					k++;
					if (k == end2) {
						k = 0; j++;
						if (j == end1) j = 0;
					}
				}
			}
			return ret;
		}

		/// <summary>
		/// Double scalar fill, the same as the int version.
		/// </summary>
		public static double[] Reshape(int length, double data) {
			double[] ret = new double[length];
			for (int i = 0; i < ret.Length; i++) ret[i] = data;
			return ret;
		}

		/// <summary>
		/// Fills a double matrix with one value. The length vector must have two entries.
		/// </summary>
		public static double[,] Reshape(int[] length, double data) {
			if (length.Length != 2) throw new System.Exception("Length of the length vector must be 2");
			int end1 = length[0]; int end2 = length[1];
			double[,] ret = new double[end1, end2];
			for (int i = 0; i < end1; i++) {
				for (int j = 0; j < end2; j++) ret[i, j] = data;
			}
			return ret;
		}

		/// <summary>
		/// Cyclic double reshape. An empty length with an empty source returns the same array.
		/// </summary>
		public static double[] Reshape(int length, double[] data) {
			if (length == 0 && data.Length == 0) return data;
			int dataEnd = data.Length;
			if (dataEnd == 0) {
				data = Take(1, data);
				dataEnd = 1;
			}
			int j = 0;
			double[] ret = new double[length];
			for (int i = 0; i < ret.Length; i++) {
				ret[i] = data[j];
				j++;
				if (j == dataEnd) j = 0;
			}
			return ret;
		}

		/// <summary>
		/// Row-major fill of a double matrix from a cycling vector. The 0x0 shortcut comes before
		/// the check on the size of the length vector.
		/// </summary>
		public static double[,] Reshape(int[] length, double[] data) {
			if (length.Length == 2 && length[0] == 0 && length[1] == 0 && data.Length == 0) return new double[0, 0];
			int dataEnd = data.Length;
			if (dataEnd == 0) {
				data = Take(1, data);
				dataEnd = 1;
			}
			int j = 0;
			if (length.Length != 2) throw new System.Exception("Length of the length vector must be 2");
			int end1 = length[0]; int end2 = length[1];
			double[,] ret = new double[end1, end2];
			for (int i = 0; i < end1; i++) {
				for (int k = 0; k < end2; k++) {
					ret[i, k] = data[j];
					j++;
					if (j == dataEnd) j = 0;
				}
			}
			return ret;
		}

		/// <summary>
		/// Flattens a double matrix row-major into a vector of the given length, cycling back
		/// through the rows when needed.
		/// </summary>
		public static double[] Reshape(int length, double[,] data) {
			if (length == 0 && data.Length == 0) return new double[0];
			int end1, end2, j, k;
			double[] ret;
			int i;
			if (data.Length == 0) {
				data = Take(new int[] { 1, 1 }, data);
			}
			GetMatBounds(data, out end1, out end2);
			j = 0; k = 0;
			ret = new double[length];
			for (i = 0; i < ret.Length; i++) {
				ret[i] = data[j, k];
				k++;
				if (k == end2) {
					k = 0; j++;
					if (j == end1) j = 0;
				}
			}
			return ret;
		}

		/// <summary>
		/// Double matrix-to-matrix reshape, reading and filling in row-major order.
		/// </summary>
		public static double[,] Reshape(int[] length, double[,] data) {
			if (length.Length == 2 && length[0] == 0 && length[1] == 0 && data.Length == 0) return new double[0, 0];
			int end1, end2, j, k, end3, end4;
			double[,] ret;
			int m, n;
			if (data.Length == 0) {
				data = Take(new int[] { 1, 1 }, data);
			}
			GetMatBounds(data, out end1, out end2);
			j = 0; k = 0;
			if (length.Length != 2) throw new System.Exception("Length of the length vector must be 2");
			end3 = length[0]; end4 = length[1];
			ret = new double[end3, end4];
			for (m = 0; m < end3; m++) {
				for (n = 0; n < end4; n++) {
					ret[m, n] = data[j, k];
					k++;
					if (k == end2) {
						k = 0; j++;
						if (j == end1) j = 0;
					}
				}
			}
			return ret;
		}

		/// <summary>
		/// Bool scalar fill.
		/// </summary>
		public static bool[] Reshape(int length, bool data) {
			bool[] ret = new bool[length];
			for (int i = 0; i < ret.Length; i++) ret[i] = data;
			return ret;
		}

		/// <summary>
		/// Fills a bool matrix from one value. Exactly two extents are required.
		/// </summary>
		public static bool[,] Reshape(int[] length, bool data) {
			if (length.Length != 2) throw new System.Exception("Length of the length vector must be 2");
			int end1 = length[0]; int end2 = length[1];
			bool[,] ret = new bool[end1, end2];
			for (int i = 0; i < end1; i++) {
				for (int j = 0; j < end2; j++) ret[i, j] = data;
			}
			return ret;
		}

		/// <summary>
		/// Cyclic bool reshape. An empty source with a nonzero target is first turned into one
		/// element through Take.
		/// </summary>
		public static bool[] Reshape(int length, bool[] data) {
			if (length == 0 && data.Length == 0) return data;
			int dataEnd = data.Length;
			if (dataEnd == 0) {
				data = Take(1, data);
				dataEnd = 1;
			}
			int j = 0;
			bool[] ret = new bool[length];
			for (int i = 0; i < ret.Length; i++) {
				ret[i] = data[j];
				j++;
				if (j == dataEnd) j = 0;
			}
			return ret;
		}

		/// <summary>
		/// Row-major bool matrix filled from a cycling vector.
		/// </summary>
		public static bool[,] Reshape(int[] length, bool[] data) {
			if (length.Length == 2 && length[0] == 0 && length[1] == 0 && data.Length == 0) return new bool[0, 0];
			int dataEnd = data.Length;
			if (dataEnd == 0) {
				data = Take(1, data);
				dataEnd = 1;
			}
			int j = 0;
			if (length.Length != 2) throw new System.Exception("Length of the length vector must be 2");
			int end1 = length[0]; int end2 = length[1];
			bool[,] ret = new bool[end1, end2];
			for (int i = 0; i < end1; i++) {
				for (int k = 0; k < end2; k++) {
					ret[i, k] = data[j];
					j++;
					if (j == dataEnd) j = 0;
				}
			}
			return ret;
		}

		/// <summary>
		/// Bool matrix flattened row-major and cycled to the requested length.
		/// </summary>
		public static bool[] Reshape(int length, bool[,] data) {
			if (length == 0 && data.Length == 0) return new bool[0];
			int end1, end2, j, k;
			bool[] ret;
			int i;
			if (data.Length == 0) {
				data = Take(new int[] { 1, 1 }, data);
			}
			GetMatBounds(data, out end1, out end2);
			j = 0; k = 0;
			ret = new bool[length];
			for (i = 0; i < ret.Length; i++) {
				ret[i] = data[j, k];
				k++;
				if (k == end2) {
					k = 0; j++;
					if (j == end1) j = 0;
				}
			}
			return ret;
		}

		/// <summary>
		/// Bool matrix reshaped into new extents, read and written in row-major order.
		/// </summary>
		public static bool[,] Reshape(int[] length, bool[,] data) {
			if (length.Length == 2 && length[0] == 0 && length[1] == 0 && data.Length == 0) return new bool[0, 0];
			int end1, end2, j, k, end3, end4;
			bool[,] ret;
			int m, n;
			if (data.Length == 0) {
				data = Take(new int[] { 1, 1 }, data);
			}
			GetMatBounds(data, out end1, out end2);
			j = 0; k = 0;
			if (length.Length != 2) throw new System.Exception("Length of the length vector must be 2");
			end3 = length[0]; end4 = length[1];
			ret = new bool[end3, end4];
			for (m = 0; m < end3; m++) {
				for (n = 0; n < end4; n++) {
					ret[m, n] = data[j, k];
					k++;
					if (k == end2) {
						k = 0; j++;
						if (j == end1) j = 0;
					}
				}
			}
			return ret;
		}

		/// <summary>
		/// Char scalar fill.
		/// </summary>
		public static char[] Reshape(int length, char data) {
			char[] ret = new char[length];
			for (int i = 0; i < ret.Length; i++) ret[i] = data;
			return ret;
		}

		/// <summary>
		/// Char matrix filled with a single character. The length vector must hold two extents.
		/// </summary>
		public static char[,] Reshape(int[] length, char data) {
			if (length.Length != 2) throw new System.Exception("Length of the length vector must be 2");
			int end1 = length[0]; int end2 = length[1];
			char[,] ret = new char[end1, end2];
			for (int i = 0; i < end1; i++) {
				for (int j = 0; j < end2; j++) ret[i, j] = data;
			}
			return ret;
		}

		/// <summary>
		/// Cyclic char reshape. Both empty returns the input array, and an empty source with a
		/// nonzero target uses Take for one element.
		/// </summary>
		public static char[] Reshape(int length, char[] data) {
			if (length == 0 && data.Length == 0) return data;
			int dataEnd = data.Length;
			if (dataEnd == 0) {
				data = Take(1, data);
				dataEnd = 1;
			}
			int j = 0;
			char[] ret = new char[length];
			for (int i = 0; i < ret.Length; i++) {
				ret[i] = data[j];
				j++;
				if (j == dataEnd) j = 0;
			}
			return ret;
		}

	}
}
